/*
 * Removes every unselected shape from a shared list, remembering each one's index so UnExecute can
 * reinsert it at its old position.
 */
using System.Collections;
using System.Collections.Generic;

namespace QLabelSDK.Command
{
  public  class DeleteUnSelCommand:ICommand
  {
      private readonly List<GraphicShape> _graphicsList;
      private readonly ArrayList _graphicsListDeleted;

      public DeleteUnSelCommand(List<GraphicShape> graphicsList)
      {
          _graphicsList = graphicsList;
          _graphicsListDeleted = new ArrayList();
      }
      private DeleteUnSelCommand()
      { 
      }

        public void Execute()
        {
            var heigth = _graphicsList.Count;
            // Walking from the end means RemoveAt never shifts the lower indices still to be
            // visited, and the deleted entries come out in descending index order.
            for (int i = heigth - 1; i >= 0; i--)
            {
                if (!(_graphicsList[i].Selected))
                {
                    State text;
                    text.Obj = _graphicsList[i];
                    text.Zorder = i;

                    _graphicsListDeleted.Add(text);
                    _graphicsList.RemoveAt(i);
                }
            }            
        }

        public void UnExecute()
        {
            // Reinserting from the lowest index up restores positions: for [A,B,C,D] with B and D
            // unselected, the deleted entries are D@3 then B@1, so B goes back at 1, giving
            // [A,B,C], then D at 3, giving [A,B,C,D].
            for (int i = _graphicsListDeleted.Count - 1; i >= 0; i--)
            {
                    var del = (State)_graphicsListDeleted[i];

                    try
                    {
                        // An insert that throws is ignored, and that shape is not restored.
                        _graphicsList.Insert(del.Zorder, del.Obj);
                    }
                    catch
                    {
                    }
            }
            // Emptying the record makes a second UnExecute do nothing and lets Execute record
            // afresh.
            _graphicsListDeleted.Clear();
        }
    }
}
