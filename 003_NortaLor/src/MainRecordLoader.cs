/*
 * A static registry of window loaders. OpenWindowAndLoad asks each subscribed loader, in
 * subscription order, whether it handles the window type.
 */
using System.Collections.Generic;

namespace NortaLor
{
    public static class MainRecordLoader
    {
        #region Fields
        static List<IWindowLoader> subscribedLoaders = new List<IWindowLoader>();
        #endregion

        #region Methods

        public static void Subscribe(IWindowLoader winLoader)
        {
            subscribedLoaders.Add(winLoader);
        }

        public static void OpenWindowAndLoad(LoaderWindowType winType, params object[] args)
        {
            foreach (var loader in subscribedLoaders) 
            {
                // Every matching loader opens the window with the same arguments. If none match,
                // nothing happens.
                if (loader.CanOpenWindowType(winType)) { loader.OpenWindowAndLoad(winType, args); }
            }
        }
        #endregion
    }
}
