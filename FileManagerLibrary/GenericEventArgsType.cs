using System;

namespace FileManagerLibrary.Base
{
    /// <summary>
    /// Carries one value to an event's handler.
    /// </summary>
    public class GenericEventArgsType<T> : EventArgs
    {
        public GenericEventArgsType(T value)
        {
            this.Value = value;
        }

        public T Value { get; private set; }
    }
}
