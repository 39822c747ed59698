/*
 * Inserts shapes at the front of a shared shape list, each shifted by 10 on both axes and
 * selected, and removes them on undo.
 */
using System.Collections.Generic;
using QLabelSDK;

namespace QLabelSDK.Command
{
    public class PasteCommand: ICommand
    {
        private readonly List<GraphicShape> _graphicsList;
        private readonly List<GraphicShape> _toBePasted;

        private PasteCommand() { }

        public PasteCommand(List<GraphicShape> graphicsList, List<GraphicShape> toBePasted)
        {
            _graphicsList = graphicsList;
            // Kept by reference, so caller changes to this list also change what is inserted and
            // removed.
            _toBePasted = toBePasted;
        }

        public void Execute()
        {

            // Walking backwards while inserting at index 0 keeps the pasted order: for [A, B], B
            // goes in first and then A, so the list starts A, B.
            for (int i = _toBePasted.Count - 1; i >= 0; i--)
            {
                GraphicShape obj = _toBePasted[i];
                obj.Move(10, 10);
                obj.Selected = true;
                _graphicsList.Insert(0, obj);
            }

        }

        public void UnExecute()
        {
            for (int i = _toBePasted.Count - 1; i >= 0; i--)
            {
                _graphicsList.Remove(_toBePasted[i]);
            }
        }
    }

}
