using System.Collections.Generic;

namespace QLabelSDK.Command
{
    /// <summary>
    /// An object changed in place: undo puts its copy from before the change back at its place in
    /// the list, redo puts the changed object back.
    /// </summary>
    public class ObjectChangedCommand : ICommand
    {
        private readonly List<GraphicShape> _graphicsList;
        private readonly GraphicShape _changed;
        private readonly GraphicShape _before;

        public ObjectChangedCommand(List<GraphicShape> graphicsList, GraphicShape changed, GraphicShape before)
        {
            _graphicsList = graphicsList;
            _changed = changed;
            _before = before;
        }

        public void Execute()
        {
            Swap(_before, _changed);
        }

        public void UnExecute()
        {
            Swap(_changed, _before);
        }

        private void Swap(GraphicShape from, GraphicShape to)
        {
            int index = _graphicsList.IndexOf(from);
            if (index >= 0)
                _graphicsList[index] = to;
        }
    }
}
