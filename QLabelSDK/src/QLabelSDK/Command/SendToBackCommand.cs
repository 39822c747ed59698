/*
 * Moves a given set of shapes to the end of a shared shape list, keeping their relative order. It
 * records each shape's old index so UnExecute can restore the earlier order.
 */
using System.Collections;
using System.Collections.Generic;
using QLabelSDK;

namespace QLabelSDK.Command
{
    public class SendToBackCommand : ICommand
    {
        private readonly List<GraphicShape> _graphicsList;
        private readonly ArrayList _zOrderBackup; //Memento of and Zorder
        private readonly List<GraphicShape> _objectsBroughtForward;
        
        private SendToBackCommand(){}

        public SendToBackCommand(List<GraphicShape> graphicsList, List<GraphicShape> shapesToBringForward)
        {
            _objectsBroughtForward = shapesToBringForward;
            _graphicsList = graphicsList;
            _zOrderBackup = new ArrayList(); 
        }

        public void Execute()
        {

            int i ;
           
            List<GraphicShape> list = new List<GraphicShape>();

            // Scanning from the end fills the backup and the temporary list from the highest index
            // to the lowest: moving B and D in [A, B, C, D] gives [D, B], leaving [A, C].
            for (i = _graphicsList.Count - 1; i >= 0; i--)
            {
                if (_objectsBroughtForward.Contains(_graphicsList[i]))
                {
                    State state;
                    state.Obj = _graphicsList[i];
                    state.Zorder = i;
                    _zOrderBackup.Add(state);

                    //Move This object to back
                    list.Add(_graphicsList[i]);
                    _graphicsList.RemoveAt(i); 
                }
            }

            // Insert at back
            for (i = list.Count - 1; i >= 0; i--)
            {
                // Appending back to front restores their order, giving [A, C, B, D].
                _graphicsList.Add(list[i] );
            }

        }

        public void UnExecute()
        {
            // Every given shape must have been found during Execute, or the backup has too few
            // entries for this count.
            for (int i = 0; i < _objectsBroughtForward.Count; i++)
            {
                State state;
                state = (State)_zOrderBackup[i];
                _graphicsList.Remove(state.Obj);
            }
            // Inserting the lowest recorded index first puts each shape back: B at 1, then D at 3,
            // giving [A, B, C, D].
            for (int i = _objectsBroughtForward.Count - 1; i >= 0; i--)
            {
                State state;
                state = (State)_zOrderBackup[i];
                _graphicsList.Insert(state.Zorder, state.Obj);
            }
        }
    }

}
