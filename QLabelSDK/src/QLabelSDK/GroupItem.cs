/*
 * Stores an item's group id with its parent and root group ids; the one-argument constructor sets
 * only GroupID and leaves the other two at 0.
 */
namespace QLabelSDK
{
    public class GroupItem
    {
        public int GroupID { get; set; }
        public int ParentGroupID { get; set; }
        public int RootGroupID { get; set; }

        public GroupItem()
        {
        }

        public GroupItem( int nGroupID )
        {
            this.GroupID = nGroupID;
        }

    }
}
