/*
 * Undoable moves of shapes by an offset. MoveCommand shifts every shape by one shared offset, and
 * MoveCommand_Multi pairs each shape with its own offset by index. Execute applies the offset
 * through Move and UnExecute applies its negation, so calling them in turn returns the shapes to
 * where they started.
 */
using System.Collections.Generic;
using System.Drawing;
using QLabelSDK;

namespace QLabelSDK.Command
{
    public class MoveCommand:ICommand
    {

        private readonly List<GraphicShape> _graphicListMoved;
        private PointF _deltaMoved;

        public MoveCommand(List<GraphicShape> itemsMoved, PointF delta)
        {
            // The shape list is copied, so later changes to the caller's list don't change which
            // shapes move.
            _graphicListMoved = new List<GraphicShape>();
            _graphicListMoved.AddRange(itemsMoved);
            _deltaMoved = delta;

          
        }

        private MoveCommand() {}

        public void Execute()
        {
            for (int i = 0; i < _graphicListMoved.Count; i++)
            {
                _graphicListMoved[i].Move(_deltaMoved.X,
                                          _deltaMoved.Y);
            }
        }

        public void UnExecute()
        {
            for (int i = 0; i < _graphicListMoved.Count; i++)
            {
                // Negating undoes the move: an offset of (5, -3) is reversed by (-5, 3).
                _graphicListMoved[i].Move(-1 * _deltaMoved.X,
                                          -1 * _deltaMoved.Y);
            }
        }

    }

    public class MoveCommand_Multi : ICommand
    {
        private readonly List<GraphicShape> ObjectList;
        private List<PointF> OffsetList;
        private MoveCommand_Multi() { }

        /// <summary>
        /// Offset i belongs to shape i. The offset list needs at least as many entries as the shape
        /// list, or indexing fails in Execute and UnExecute.
        /// </summary>
        public MoveCommand_Multi(List<GraphicShape> mObjectList, List<PointF> mOffsetList)
        {
            ObjectList = new List<GraphicShape>();
            OffsetList = new List<PointF>();
            ObjectList.AddRange(mObjectList);
            OffsetList.AddRange(mOffsetList);
        }

        public void Execute()
        {
            for (int i = 0; i < ObjectList.Count; i++)
            {
                ObjectList[i].Move(OffsetList[i].X,
                                          OffsetList[i].Y);
            }
        }

        public void UnExecute()
        {
            for (int i = 0; i < ObjectList.Count; i++)
            {
                ObjectList[i].Move(-1 * OffsetList[i].X,
                                          -1 * OffsetList[i].Y);
            }
        }
    }
}
