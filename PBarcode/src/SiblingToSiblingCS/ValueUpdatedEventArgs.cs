using System;

namespace SiblingToSiblingCS
{
    /// <summary>
    /// Carries the new value (the shown document's name) to the host.
    /// </summary>
    public class ValueUpdatedEventArgs : EventArgs
    {
        private string newValue;

        public ValueUpdatedEventArgs(string newValue)
        {
            this.newValue = newValue;
        }

        public string NewValue
        {
            get { return newValue; }
        }
    }
}
