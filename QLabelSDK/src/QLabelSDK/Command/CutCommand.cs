/*
 * Removes a fixed set of shapes from a shared shape list and adds them back on undo. The
 * constructor copies the items to cut, so later changes to the caller's list don't change this
 * command. UnExecute appends them at the end of the list, not at their old positions.
 */
using System.Collections.Generic;
using QLabelSDK;

namespace QLabelSDK.Command
{
    public class CutCommand:ICommand
    {
     
        private readonly List<GraphicShape> _graphicsList;
        private readonly List<GraphicShape> _itemsToBeCut;
        
        public CutCommand(List<GraphicShape> graphicsList, List<GraphicShape> inMemory)
        {
            _graphicsList = graphicsList;
            _itemsToBeCut = new List<GraphicShape>();
            _itemsToBeCut.AddRange(inMemory);
        }

        public CutCommand()
        {
        }

        public void Execute()
        {
            // Runs from the end so RemoveAt doesn't shift the indexes still to be visited.
            for (int i = _graphicsList.Count -1; i >= 0; i--)
            {
                if (_itemsToBeCut.Contains(_graphicsList[i]))
                {
                    // Remove from list
                    _graphicsList.RemoveAt(i);
                }
            }
        }

        
        public void UnExecute()
        {
            for (int i = 0; i < _itemsToBeCut.Count; i++)
            {
                _graphicsList.Add(_itemsToBeCut[i]);
            }
        }
    }
}
