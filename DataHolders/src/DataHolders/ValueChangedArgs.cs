/*
 * Event arguments that carry the value held before a change, boxed as object, for ValueChanged
 * subscribers.
 */
using System;

namespace DataHolders
{
    public class ValueChangedArgs : EventArgs
    {
        object m_previous_value;

        public ValueChangedArgs(object previous_value)
        {
            m_previous_value = previous_value;
        }

        public object PreviousValue
        {
            get { return m_previous_value; }
        }
    }
}
