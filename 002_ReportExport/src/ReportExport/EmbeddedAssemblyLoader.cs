/*
 * Loads an assembly that is embedded as a manifest resource of this assembly and keeps it for
 * later resource lookups. The static constructor registers both AppDomain handlers before calling
 * Assembly.Load with the derived resource name. That load can only succeed through
 * OnAssemblyResolve, which reads the resource bytes. Later failed resource lookups in the domain
 * are answered from the loaded assembly by OnResourceResolve.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.IO;
namespace ReportExport
{
    internal class EmbeddedAssemblyLoader {
        private static readonly Assembly embeddedAssembly;
        
        static EmbeddedAssemblyLoader()
        {
            AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            string resourceName = GetResourceName(executingAssembly);
            embeddedAssembly = Assembly.Load(resourceName);
        }
        public EmbeddedAssemblyLoader() 
            : base()
        {
        }
        
        /// <summary>
        /// Has no body, but any call still runs the static constructor first (once per domain),
        /// which registers the handlers and performs the load.
        /// </summary>
        internal static void EnsureLoaded()
        {
        }
        
        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            string resourceName = GetResourceName(executingAssembly);
            // Only requests whose name begins with the derived resource name are served from the
            // embedded bytes; any other name gets null, so normal resolution failure proceeds.
            if (args.Name.StartsWith(resourceName))
            {
                Stream stream = executingAssembly.GetManifestResourceStream(resourceName);
                byte[] data = StreamBytes.ReadAll(97L, stream);
                return Assembly.Load(data);
            }
            return null;
        }
        
        private static string GetResourceName(Assembly assembly)
        {
            string name = assembly.FullName;
            int commaIndex = name.IndexOf(',');
            if (commaIndex >= 0)
            {
                name = name.Substring(0, commaIndex);
            }
            return name + '&' + '&';
        }
        
        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            // When an assembly was loaded, it is returned only if one of its manifest resource
            // names matches the requested name exactly; otherwise, and when nothing was loaded,
            // null is returned.
            if (null != embeddedAssembly)
            {
                foreach (var resource in embeddedAssembly.GetManifestResourceNames())
                {
                    if (resource == args.Name)
                    {
                        return embeddedAssembly;
                    }
                }
                return null;
            }
            else
            {
                return embeddedAssembly;
            }
        }
    }
}
