// Stand-in for the commercial LidorSystems IntegralUI Lists library, written for this project.
// It holds only the members the ServerMask program calls.
using System;

namespace LidorSystems.IntegralUI
{
    public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);

    public delegate void ObjectCancelEventHandler(object sender, ObjectCancelEventArgs e);

    public class ObjectEventArgs : EventArgs
    {
        public ObjectEventArgs(object obj)
        {
            Object = obj;
        }

        public object Object { get; private set; }
    }

    public class ObjectCancelEventArgs : EventArgs
    {
        public ObjectCancelEventArgs(object obj)
        {
            Object = obj;
        }

        public object Object { get; private set; }

        public bool Cancel { get; set; }
    }
}
