/*
 * Undoable horizontal move of shapes, each by its own offset matched by index, with the vertical
 * offset passed to Move always zero. Both lists are copied on construction, and the offset list
 * needs at least as many entries as the shape list.
 */
using System.Collections.Generic;
using QLabelSDK;

namespace QLabelSDK.Command
{
    public class MoveLRCCommand : ICommand
    {

        private readonly List<GraphicShape> _graphicListMoved;
        private List<float> _deltaMoved;

        public MoveLRCCommand(List<GraphicShape> itemsMoved, List<float> delta)
        {
            _graphicListMoved = new List<GraphicShape>();
            _deltaMoved = new List<float>();
            _graphicListMoved.AddRange(itemsMoved);
            _deltaMoved.AddRange(delta);
        }

        private MoveLRCCommand() { }

        public void Execute()
        {
            for (int i = 0; i < _graphicListMoved.Count; i++)
            {
                _graphicListMoved[i].Move(_deltaMoved[i], 0);
            }
        }

        public void UnExecute()
        {
            for (int i = 0; i < _graphicListMoved.Count; i++)
            {
                _graphicListMoved[i].Move(-1 * _deltaMoved[i], 0);
            }
        }

    }
}
