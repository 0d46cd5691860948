// Stands in for the control system's runtime, which is not on these machines: the threading types that
// the modules declare, over .NET's own.
using System.Threading;

namespace Crestron.SimplSharp
{
    public class CCriticalSection {}

    public class CEvent
    {
        readonly AutoResetEvent handle = new AutoResetEvent( false );

        public bool Set() { return handle.Set(); }
        public bool Reset() { return handle.Reset(); }
        public bool Wait( int timeOutInMs ) { return handle.WaitOne( timeOutInMs ); }
        public void Close() { handle.Close(); }
    }

    public class CMutex
    {
        readonly Mutex mutex = new Mutex();

        public bool WaitForMutex() { return mutex.WaitOne(); }
        public void ReleaseMutex() { mutex.ReleaseMutex(); }
        public void Close() { mutex.Close(); }
    }
}
