/*
 * Groups several commands into one undoable unit: added commands sit on an undo stack, UnExecute
 * reverses them last-added first onto a redo stack, and Execute replays that stack in the order
 * they were added.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace QLabelSDK.Command
{
    public class BatchObjectChangedCommand : ICommand
    {
        readonly Stack<ICommand> _undoCommands = new Stack<ICommand>();
        readonly Stack<ICommand> _redoCommands = new Stack<ICommand>();

        public void AddCommand(ICommand cmd)
        {
            _undoCommands.Push(cmd);
            // A newly added command discards anything undone, so a later Execute cannot replay
            // steps from before it.
            _redoCommands.Clear();
        }

        /// <summary>
        /// Only replays commands that UnExecute moved to the redo stack; on a batch never undone,
        /// nothing runs.
        /// </summary>
        public void Execute()
        {
            while (_redoCommands.Count > 0)
            {
                ICommand cmd = _redoCommands.Pop();
                cmd.Execute();
                _undoCommands.Push(cmd);
            }
        }

        public int getCountOfCmd()
        {
            return _undoCommands.Count;
        }

        public void UnExecute()
        {
            while (_undoCommands.Count > 0)
            {
                ICommand cmd = _undoCommands.Pop();
                cmd.UnExecute();
                _redoCommands.Push(cmd);
            }
        }
    }
}
