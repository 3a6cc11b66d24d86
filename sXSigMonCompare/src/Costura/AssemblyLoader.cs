/*
 * Loads assemblies the runtime cannot find from resources embedded in the executing assembly.
 * Attach subscribes OnAssemblyResolve to the current domain's AssemblyResolve event. Each request
 * then goes to ResolveAssembly, which checks the miss cache first, then the assemblies already
 * loaded, then the embedded resources. The static constructor fills the name-to-resource table
 * before any member runs. Resources whose names end in .zip are inflated into memory before
 * loading, and a symbol resource listed under the same key is loaded with the assembly.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;

namespace Costura
{
    /// <summary>
    /// All state is static, so it is shared by every resolve request in the process, including
    /// requests raised on different threads.
    /// </summary>
    internal static class AssemblyLoader
    {
        /// <summary>
        /// Requested names that found nothing. They are keyed by the full requested string, so each
        /// differing version or token string gets its own entry. Concurrent, because the resolve
        /// event can be raised on several threads at once.
        /// </summary>
        private static readonly ConcurrentDictionary<string, bool> nullCache = new ConcurrentDictionary<string, bool>();

        /// <summary>
        /// Maps a lower-case simple name, with a culture prefix for satellite assemblies, to the
        /// manifest resource that holds its bytes. The default comparer is case-sensitive, which is
        /// why ReadFromEmbeddedResources lower-cases the requested name before the lookup.
        /// </summary>
        private static readonly Dictionary<string, string> assemblyNames = new Dictionary<string, string>();
        /// <summary>
        /// Uses the same keys as assemblyNames, but each value is a symbol resource that is loaded
        /// together with the assembly of the same key.
        /// </summary>
        private static readonly Dictionary<string, string> symbolNames = new Dictionary<string, string>();

        /// <summary>
        /// Holds one delegate instance, so Attach creates the handler only on its first call.
        /// </summary>
        private static ResolveEventHandler resolveHandler;

        /// <summary>
        /// Turns a null culture into an empty string so both sides of the comparison need no null
        /// check. The invariant culture also has an empty Name, so null and invariant match each
        /// other.
        /// </summary>
        private static string CultureToString(CultureInfo culture)
        {
            return culture == null ? "" : culture.Name;
        }

        private static Assembly ReadExistingAssembly(AssemblyName name)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var assemblyName = assembly.GetName();

                if (
                    string.Equals(assemblyName.Name, name.Name, StringComparison.InvariantCultureIgnoreCase) &&
                    string.Equals(CultureToString(assemblyName.CultureInfo), CultureToString(name.CultureInfo), StringComparison.InvariantCultureIgnoreCase)
                    )
                {
                    return assembly;
                }
            }

            return null;
        }

        /// <summary>
        /// Reads in 81920-byte chunks until Read returns 0, which marks the end of the source. A
        /// partial read writes only the bytes it actually read.
        /// </summary>
        private static void CopyTo(Stream source, Stream destination)
        {
            var buffer = new byte[81920];
            int read;

            while ((read = source.Read(buffer, 0, buffer.Length)) != 0)
            {
                destination.Write(buffer, 0, read);
            }
        }

        /// <summary>
        /// Opens a resource of the executing assembly by its exact name. Names ending in .zip hold
        /// raw deflate data, which is inflated completely into a MemoryStream. The resource stream
        /// and the deflate stream are disposed before returning, so the caller owns only the memory
        /// copy. Any other name returns the resource stream itself.
        /// </summary>
        private static Stream LoadStream(string fullname)
        {
            var executingAssembly = Assembly.GetExecutingAssembly();

            if (fullname.EndsWith(".zip"))
            {
                using (Stream resourceStream = executingAssembly.GetManifestResourceStream(fullname))
                using (var zipStream = new DeflateStream(resourceStream, CompressionMode.Decompress))
                {
                    var dllStream = new MemoryStream();
                    CopyTo(zipStream, dllStream);
                    // Rewinds the stream so that reading starts at the first decompressed byte and
                    // not at the end where the copy stopped.
                    dllStream.Position = 0;

                    return dllStream;
                }
            }

            return executingAssembly.GetManifestResourceStream(fullname);
        }

        /// <summary>
        /// Returns null when the key has no entry, and ReadFromEmbeddedResources treats that as not
        /// embedded.
        /// </summary>
        private static Stream LoadStream(Dictionary<string, string> resourceNames, string name)
        {
            return resourceNames.TryGetValue(name, out string resourceName) ? LoadStream(resourceName) : null;
        }

        /// <summary>
        /// Sizes the buffer from stream.Length, so it relies on a stream that knows its length,
        /// such as the MemoryStream built for .zip resources.
        /// </summary>
        private static byte[] ReadStream(Stream stream)
        {
            var buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            return buffer;
        }

        /// <summary>
        /// Builds the key from the lower-cased simple name, prefixed by the culture name when the
        /// culture is not neutral. The prefix is not lower-cased. Example: Foo.Resources with
        /// culture de gives the key de.foo.resources, and a neutral Foo gives foo.
        /// </summary>
        private static Assembly ReadFromEmbeddedResources(Dictionary<string, string> assemblyNames, Dictionary<string, string> symbolNames, AssemblyName requestedAssemblyName)
        {
            var assemblyName = requestedAssemblyName.Name.ToLowerInvariant();
            if (requestedAssemblyName.CultureInfo != null && !string.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name))
            {
                assemblyName = $"{requestedAssemblyName.CultureInfo.Name}.{assemblyName}";
            }

            byte[] assemblyBinary;
            // Disposes the assembly stream before the symbols are read. Returning null here leaves
            // the miss for ResolveAssembly to cache.
            using (Stream stream = LoadStream(assemblyNames, assemblyName))
            {
                if (stream == null)
                {
                    return null;
                }

                assemblyBinary = ReadStream(stream);
            }

            // Symbols are optional. If the key has an entry, the assembly bytes and the symbols
            // load together. Otherwise the load at the end uses the assembly bytes alone. The
            // finally block disposes the symbol stream even if the load throws.
            Stream pdbStream = LoadStream(symbolNames, assemblyName);
            try
            {
                if (pdbStream != null)
                {
                    var pdbBinary = ReadStream(pdbStream);
                    return Assembly.Load(assemblyBinary, pdbBinary);
                }
            }
            finally
            {
                pdbStream?.Dispose();
            }

            return Assembly.Load(assemblyBinary);
        }

        /// <summary>
        /// Steps run in order. The miss cache comes first, so a repeated failing request skips the
        /// domain scan and the resource reads. Loaded assemblies come next, so an assembly already
        /// in the domain is returned and no second copy is loaded from resources.
        /// </summary>
        public static Assembly ResolveAssembly(string assemblyName)
        {
            if (nullCache.ContainsKey(assemblyName))
            {
                // This is not null, but we don't try and load this library later in AppDomain.AssemblyResolve
                return null;
            }

            var name = new AssemblyName(assemblyName);
            var existingAssembly = ReadExistingAssembly(name);
            if (existingAssembly != null)
            {
                return existingAssembly;
            }

            var assembly = ReadFromEmbeddedResources(assemblyNames, symbolNames, name);
            if (assembly == null)
            {
                // Records the miss under the exact requested string before any further attempt.
                // Later requests with that same string return null at the top without being
                // retried.
                nullCache.TryAdd(assemblyName, true);

                // Tries a normal load by name only when the flags equal Retargetable exactly. A
                // name that carries other flags as well fails this equality test.
                if (name.Flags == AssemblyNameFlags.Retargetable)
                {
                    assembly = Assembly.Load(name);
                }
            }

            return assembly;
        }

        /// <summary>
        /// Runs once before the first use of any static member, so the table is complete before
        /// Attach or ResolveAssembly can read it. Add throws on a duplicate key, so each name may
        /// appear only once. Every value ends in .zip, so every load from this table goes through
        /// the deflate path of LoadStream.
        /// </summary>
        static AssemblyLoader()
        {
            assemblyNames.Add("devexpress.bonusskins.v19.2", "costura.devexpress.bonusskins.v19.2.dll.zip");
            assemblyNames.Add("devexpress.charts.v19.2.core", "costura.devexpress.charts.v19.2.core.dll.zip");
            assemblyNames.Add("devexpress.codeparser.v19.2", "costura.devexpress.codeparser.v19.2.dll.zip");
            assemblyNames.Add("devexpress.data.v19.2", "costura.devexpress.data.v19.2.dll.zip");
            assemblyNames.Add("devexpress.dataaccess.v19.2", "costura.devexpress.dataaccess.v19.2.dll.zip");
            assemblyNames.Add("devexpress.dataaccess.v19.2.ui", "costura.devexpress.dataaccess.v19.2.ui.dll.zip");
            assemblyNames.Add("devexpress.diagram.v19.2.core", "costura.devexpress.diagram.v19.2.core.dll.zip");
            assemblyNames.Add("devexpress.images.v19.2", "costura.devexpress.images.v19.2.dll.zip");
            assemblyNames.Add("devexpress.office.v19.2.core", "costura.devexpress.office.v19.2.core.dll.zip");
            assemblyNames.Add("devexpress.pdf.v19.2.core", "costura.devexpress.pdf.v19.2.core.dll.zip");
            assemblyNames.Add("devexpress.pivotgrid.v19.2.core", "costura.devexpress.pivotgrid.v19.2.core.dll.zip");
            assemblyNames.Add("devexpress.printing.v19.2.core", "costura.devexpress.printing.v19.2.core.dll.zip");
            assemblyNames.Add("devexpress.richedit.v19.2.core", "costura.devexpress.richedit.v19.2.core.dll.zip");
            assemblyNames.Add("devexpress.richedit.v19.2.export", "costura.devexpress.richedit.v19.2.export.dll.zip");
            assemblyNames.Add("devexpress.sparkline.v19.2.core", "costura.devexpress.sparkline.v19.2.core.dll.zip");
            assemblyNames.Add("devexpress.utils.v19.2", "costura.devexpress.utils.v19.2.dll.zip");
            assemblyNames.Add("devexpress.utils.v19.2.ui", "costura.devexpress.utils.v19.2.ui.dll.zip");
            assemblyNames.Add("devexpress.xpo.v19.2", "costura.devexpress.xpo.v19.2.dll.zip");
            assemblyNames.Add("devexpress.xtrabars.v19.2", "costura.devexpress.xtrabars.v19.2.dll.zip");
            assemblyNames.Add("devexpress.xtracharts.v19.2", "costura.devexpress.xtracharts.v19.2.dll.zip");
            assemblyNames.Add("devexpress.xtracharts.v19.2.extensions", "costura.devexpress.xtracharts.v19.2.extensions.dll.zip");
            assemblyNames.Add("devexpress.xtracharts.v19.2.ui", "costura.devexpress.xtracharts.v19.2.ui.dll.zip");
            assemblyNames.Add("devexpress.xtracharts.v19.2.wizard", "costura.devexpress.xtracharts.v19.2.wizard.dll.zip");
            assemblyNames.Add("devexpress.xtradiagram.v19.2", "costura.devexpress.xtradiagram.v19.2.dll.zip");
            assemblyNames.Add("devexpress.xtraeditors.v19.2", "costura.devexpress.xtraeditors.v19.2.dll.zip");
            assemblyNames.Add("devexpress.xtragauges.v19.2.core", "costura.devexpress.xtragauges.v19.2.core.dll.zip");
            assemblyNames.Add("devexpress.xtragrid.v19.2", "costura.devexpress.xtragrid.v19.2.dll.zip");
            assemblyNames.Add("devexpress.xtralayout.v19.2", "costura.devexpress.xtralayout.v19.2.dll.zip");
            assemblyNames.Add("devexpress.xtranavbar.v19.2", "costura.devexpress.xtranavbar.v19.2.dll.zip");
            assemblyNames.Add("devexpress.xtrapivotgrid.v19.2", "costura.devexpress.xtrapivotgrid.v19.2.dll.zip");
            assemblyNames.Add("devexpress.xtraprinting.v19.2", "costura.devexpress.xtraprinting.v19.2.dll.zip");
            assemblyNames.Add("devexpress.xtrareports.v19.2", "costura.devexpress.xtrareports.v19.2.dll.zip");
            assemblyNames.Add("devexpress.xtrareports.v19.2.extensions", "costura.devexpress.xtrareports.v19.2.extensions.dll.zip");
            assemblyNames.Add("devexpress.xtrarichedit.v19.2", "costura.devexpress.xtrarichedit.v19.2.dll.zip");
            assemblyNames.Add("devexpress.xtratreelist.v19.2", "costura.devexpress.xtratreelist.v19.2.dll.zip");
            assemblyNames.Add("devexpress.xtraverticalgrid.v19.2", "costura.devexpress.xtraverticalgrid.v19.2.dll.zip");
            assemblyNames.Add("devexpress.xtrawizard.v19.2", "costura.devexpress.xtrawizard.v19.2.dll.zip");
            assemblyNames.Add("dotnetzip", "costura.dotnetzip.dll.zip");
            assemblyNames.Add("log4net", "costura.log4net.dll.zip");
            assemblyNames.Add("microsoft.bcl.asyncinterfaces", "costura.microsoft.bcl.asyncinterfaces.dll.zip");
            assemblyNames.Add("microsoft.extensions.dependencyinjection.abstractions", "costura.microsoft.extensions.dependencyinjection.abstractions.dll.zip");
            assemblyNames.Add("microsoft.extensions.dependencyinjection", "costura.microsoft.extensions.dependencyinjection.dll.zip");
            assemblyNames.Add("microsoft.extensions.logging.abstractions", "costura.microsoft.extensions.logging.abstractions.dll.zip");
            assemblyNames.Add("microsoft.extensions.logging", "costura.microsoft.extensions.logging.dll.zip");
            assemblyNames.Add("microsoft.extensions.options", "costura.microsoft.extensions.options.dll.zip");
            assemblyNames.Add("microsoft.extensions.primitives", "costura.microsoft.extensions.primitives.dll.zip");
            assemblyNames.Add("sigmonpropertycomparer", "costura.sigmonpropertycomparer.dll.zip");
            assemblyNames.Add("telririo.base.serializer.v5.0", "costura.telririo.base.serializer.v5.0.dll.zip");
            assemblyNames.Add("telririo.common.exceptionhandling.v4.0", "costura.telririo.common.exceptionhandling.v4.0.dll.zip");
            assemblyNames.Add("telririo.common.lockservice.v4.0", "costura.telririo.common.lockservice.v4.0.dll.zip");
            assemblyNames.Add("telririo.common.logging.v3.0", "costura.telririo.common.logging.v3.0.dll.zip");
            assemblyNames.Add("telririo.framework.v4.0", "costura.telririo.framework.v4.0.dll.zip");
            assemblyNames.Add("telririo.model.sx.v3.5", "costura.telririo.model.sx.v3.5.dll.zip");
            assemblyNames.Add("telririo.shared.common.signature.v3.0", "costura.telririo.shared.common.signature.v3.0.dll.zip");
            assemblyNames.Add("telririo.shared.files.v2.3", "costura.telririo.shared.files.v2.3.dll.zip");
            assemblyNames.Add("telririo.shared.filesandfolders.v2.0", "costura.telririo.shared.filesandfolders.v2.0.dll.zip");
            assemblyNames.Add("telririo.shared.xml.v2.0", "costura.telririo.shared.xml.v2.0.dll.zip");
            assemblyNames.Add("system.buffers", "costura.system.buffers.dll.zip");
            assemblyNames.Add("system.diagnostics.diagnosticsource", "costura.system.diagnostics.diagnosticsource.dll.zip");
            assemblyNames.Add("system.memory", "costura.system.memory.dll.zip");
            assemblyNames.Add("system.numerics.vectors", "costura.system.numerics.vectors.dll.zip");
            assemblyNames.Add("system.runtime.compilerservices.unsafe", "costura.system.runtime.compilerservices.unsafe.dll.zip");
            assemblyNames.Add("system.threading.tasks.extensions", "costura.system.threading.tasks.extensions.dll.zip");
            assemblyNames.Add("system.valuetuple", "costura.system.valuetuple.dll.zip");
            assemblyNames.Add("xmlcomparer", "costura.xmlcomparer.dll.zip");
        }

        /// <summary>
        /// The runtime passes the full display name of the assembly it failed to bind. Returning
        /// null lets that binding fail as it would without the handler.
        /// </summary>
        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            return ResolveAssembly(args.Name);
        }

        /// <summary>
        /// Embedded assemblies can be resolved through this class only after this method has run.
        /// The delegate is created once and then added to the current domain's AssemblyResolve
        /// event.
        /// </summary>
        public static void Attach()
        {
            var domain = AppDomain.CurrentDomain;
            if (resolveHandler == null)
            {
                resolveHandler = new ResolveEventHandler(OnAssemblyResolve);
            }
            domain.AssemblyResolve += resolveHandler;
        }
    }
}
