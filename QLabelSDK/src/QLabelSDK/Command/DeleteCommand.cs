/*
 * Removes every selected shape from a shared shape list and keeps a memento of each one with its
 * index, so UnExecute can put each shape back at the position it held.
 */
using System.Collections;
using System.Collections.Generic;
using QLabelSDK;

namespace QLabelSDK.Command
{
    public class DeleteCommand:ICommand
    {
        private readonly List<GraphicShape> _graphicsList;
        private readonly ArrayList _graphicsListDeleted; //Memento of and Zorder

        public DeleteCommand(List<GraphicShape> graphicsList)
        {
            _graphicsList = graphicsList;
            _graphicsListDeleted = new ArrayList();
        }

        private DeleteCommand() {}

        public void Execute()
        {              
            // Going from the end keeps the indexes of unvisited shapes valid, and records mementos
            // from the highest index to the lowest.
            for (int i = _graphicsList.Count - 1; i >= 0; i--)
            {
                if (_graphicsList[i].Selected)
                {   //need to creat selected object memento
                    State state;

                    state.Obj = _graphicsList[i];
                    state.Zorder = i;
                    _graphicsListDeleted.Add(state);
                        
                    //perform removal
                    _graphicsList.RemoveAt(i);
                    
                }
                
            }

        }

        public void UnExecute()
        {
            // Reading the mementos in reverse restores the lowest index first, so each Insert
            // lands where the shape was: shapes removed from 1 and 3 go back to 1, then to 3.
            for (int i = _graphicsListDeleted.Count - 1; i >= 0; i--)
            {
                State state;
                state = (State) _graphicsListDeleted[i];
                try
                {
                    _graphicsList.Insert(state.Zorder, state.Obj);
                }
                catch { }

            }
            // Emptied so that a second UnExecute has nothing left to insert.
            _graphicsListDeleted.Clear();

        }
    }
}
