// Stand-in for the viewer component, the COM server behind IAdPage and IAdPageLayer. That host is
// not rebuilt and there is no COM here: these plain classes keep each member's state in fields,
// so a caller's calls through the interfaces can run.
namespace ECompositeViewer.Stubs
{
    using System;
    using System.Threading;

    public class AdPage : IAdPage
    {
        private readonly object _lock = new object();
        private object _scene;
        private int _loadResult;
        // Kept as the component keeps it; nothing in the stand-in reads it back.
#pragma warning disable CS0414
        private bool _suspended;
#pragma warning restore CS0414
        private bool _showMarkups;

        public void Load()
        {
            _scene = new object();
            _loadResult = 0;
        }

        public void Stop(uint nDwfResultCode)
        {
            _loadResult = (int)nDwfResultCode;
        }

        public void _Scene(out object pVal)
        {
            pVal = _scene;
        }

        public void _LoadResult(out int pVal)
        {
            pVal = _loadResult;
        }

        public void _ThreadHandle(out int pVal)
        {
            pVal = Environment.CurrentManagedThreadId;
        }

        public void _RequestLock()
        {
            Monitor.Enter(_lock);
        }

        public void _ReleaseLock()
        {
            Monitor.Exit(_lock);
        }

        public void _CopyState(object pIDisp)
        {
            IAdPage source = (IAdPage)pIDisp;
            source._Scene(out _scene);
            source._LoadResult(out _loadResult);
        }

        public void _Clear()
        {
            _loadResult = 0;
        }

        public void _DestroyScene()
        {
            _scene = null;
        }

        public void _Suspend()
        {
            _suspended = true;
        }

        public void _Resume()
        {
            _suspended = false;
        }

        public void _ShowMarkups(bool Show)
        {
            _showMarkups = Show;
        }

        public void _FindObjectDefinition(int W2dId, int nodeId, out object pVal)
        {
            // The stand-in holds no object definitions.
            pVal = null;
        }

        public void _ClearLayerExpressions()
        {
            // The stand-in keeps no layer expressions, so there is nothing to clear.
        }
    }

    public class AdPageLayer : IAdPageLayer
    {
        private string _name;
        private object _scene;

        public string Name
        {
            get { return _name; }
        }

        public bool Visible { get; set; }

        public string _Name
        {
            set { _name = value; }
        }

        public int _Index { get; set; }

        public object _Scene
        {
            set { _scene = value; }
        }
    }
}
