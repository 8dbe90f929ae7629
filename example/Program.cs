/*
 * Drives one page through loading, layer setup, state copying, stopping and scene teardown,
 * logging the values read back after each step. The first message is logged before the file
 * factory is bound, so only later messages reach LOGFILE. The scene is read before the layers are
 * made because each layer is given it, and it is destroyed last, after the copy has been compared
 * with it.
 */
namespace Example
{
    using Cylato.Blog.Common.Log;
    using Cylato.Blog.Common.Log.Factory;
    using ECompositeViewer;
    using ECompositeViewer.Stubs;

    /// <summary>
    /// Usage: LOGFILE LAYER... Drives a page and its layers through the viewer's interfaces and
    /// logs every step to LOGFILE (an empty path logs to the default file).
    /// </summary>
    internal static class Program
    {
        // The caller's reason for interrupting the page's loading.
        private const uint StopReason = 1;

        private static void Main(string[] args)
        {
            string logFile = args.Length > 0 ? args[0] : null;
            Log.Entry(typeof(Program)).Message(StatusType.Info, "Logging to " + (string.IsNullOrEmpty(logFile) ? "the default file" : logFile));
            Log.BindFactory(new FileTextLogFactory(logFile));

            IAdPage page = new AdPage();
            page.Load();
            page._LoadResult(out int loadResult);
            page._Scene(out object scene);
            Log.Entry(page).Message(StatusType.Info, "Loaded: load result " + loadResult + ", has scene " + (scene != null));

            // Runs once for each argument after LOGFILE, and not at all with no arguments; for
            // "x.log top base" it makes layer top at index 0 and layer base at index 1.
            for (int index = 0; index < args.Length - 1; index++)
            {
                IAdPageLayer layer = new AdPageLayer();
                layer._Name = args[index + 1];
                layer._Index = index;
                layer.Visible = true;
                layer._Scene = scene;
                Log.Entry(layer).Message(StatusType.Info, "Layer " + layer.Name + ": index " + layer._Index + ", visible " + layer.Visible);
            }

            IAdPage copy = new AdPage();
            copy._CopyState(page);
            copy._LoadResult(out int copiedResult);
            copy._Scene(out object copiedScene);
            Log.Entry(copy).Message(StatusType.Info, "Copied state: load result " + copiedResult + ", same scene " + (copiedScene == scene));

            // Stop stores the reason as the load result, so the read below logs 1.
            page.Stop(StopReason);
            page._LoadResult(out loadResult);
            Log.Entry(page).Message(StatusType.Warning, "Stopped: load result " + loadResult);
            page._DestroyScene();
            page._Scene(out scene);
            Log.Entry(page).Message(StatusType.Info, "Scene destroyed: has scene " + (scene != null));
        }
    }
}
