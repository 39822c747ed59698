/*
 * Sets a list of named properties on one shape through reflection and sets them back on undo,
 * pairing each name with a value by index. UnExecute saves each property's current value before
 * writing the old one back, so a following Execute reapplies what was there at undo time. Any
 * exception, such as from a name with no matching public property, is caught and its message shown
 * in a message box. Properties set before the failure stay changed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using QLabelSDK;

namespace QLabelSDK.Command
{
	internal class StateChangedCommand:ICommand
	{
        private readonly GraphicShape _itemsWhosePropertyChanged;
        private readonly ArrayList _propertyWhichChanged;
        private readonly ArrayList _oldProperty;
        private ArrayList _newProperty=null;

        public StateChangedCommand(GraphicShape itemsWhosePropertyChanged,ArrayList propertyWhichChanged,ArrayList oldProperty)
        {
            _itemsWhosePropertyChanged = itemsWhosePropertyChanged;
            _propertyWhichChanged = new ArrayList();
            _propertyWhichChanged.AddRange(propertyWhichChanged);
            _oldProperty = new ArrayList();
            _oldProperty.AddRange(oldProperty);
            // Seeded with the old values, so an Execute before any UnExecute writes the old values
            // again.
            _newProperty = new ArrayList();
            _newProperty.AddRange(oldProperty);

        }
      
        private StateChangedCommand(){}

        public void Execute()
        {
            try
            {
                Type mType;
                mType = _itemsWhosePropertyChanged.GetType ();

                PropertyInfo propertyInfo;
                int Count; 

                // The count comes from the old values, so the name list must be at least that
                // long.
                Count = _oldProperty.Count;
                if (Count > 0)
                {
                    for (int i = 0; i < Count; i++)
                    {
                      propertyInfo = mType.GetProperty((string)_propertyWhichChanged[i]);
                      propertyInfo.SetValue(_itemsWhosePropertyChanged , _newProperty[i], null);
                    }
                }
            }
            catch (Exception ex) 
            {
                MessageBox.Show (ex.Message );
            }
        }

        public void UnExecute()
        {
            try
            {
                Type mType;
                mType = _itemsWhosePropertyChanged.GetType ();

                PropertyInfo propertyInfo;
                int Count;

                Count = _oldProperty.Count;
                if (Count > 0)
                {
                    for (int i = 0; i < Count; i++)
                    {
                        propertyInfo = mType.GetProperty((string)_propertyWhichChanged[i]);
                        // Read before the old value is written; otherwise redo would reapply the
                        // old value.
                        _newProperty[i] = propertyInfo.GetValue(_itemsWhosePropertyChanged , null);
                        propertyInfo.SetValue(_itemsWhosePropertyChanged, _oldProperty[i], null);
                    }
                }
            }
            catch (Exception ex) 
            {
                MessageBox.Show (ex.Message );
            }
        }

    }

}
