/*
 * Resolves assemblies the runtime cannot find by loading them from compressed resources embedded
 * in the executing assembly. Attach hooks ResolveAssembly onto the current AppDomain's
 * AssemblyResolve event once. Each resolve request goes through three checks in order: a cache of
 * names already known to be missing, assemblies already loaded (matched by name and culture), and
 * the resource tables filled in the static constructor. Embedded bytes are deflate-decompressed
 * into memory and passed to Assembly.Load, together with symbol bytes when a symbol resource
 * exists. The tables are static and shared by every thread, and only nullCache is guarded by a
 * lock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;

namespace Costura
{
    static class AssemblyLoader
    {
        /// <summary>
        /// AssemblyResolve can be raised on several threads, so every read and write of nullCache
        /// takes this lock.
        /// </summary>
        private static object nullCacheLock = new object();
        /// <summary>
        /// Keyed by the full requested display name, including version, so two requests differing
        /// only in version get separate entries; the value is always true and only the key matters.
        /// </summary>
        private static Dictionary<string, bool> nullCache = new Dictionary<string, bool>();
        /// <summary>
        /// Maps the key built by GetAssemblyResourceName (lowercased simple name, with a culture
        /// prefix for satellites) to a manifest resource name; a ".compressed" suffix makes
        /// LoadStream deflate-decompress it.
        /// </summary>
        private static Dictionary<string, string> assemblyNames = new Dictionary<string, string>();
        /// <summary>
        /// Same key scheme as assemblyNames but for symbol resources; when a key is present, its
        /// bytes are loaded alongside the assembly.
        /// </summary>
        private static Dictionary<string, string> symbolNames = new Dictionary<string, string>();

        /// <summary>
        /// Keys must already be lowercase, because lookups use the lowercased output of
        /// GetAssemblyResourceName.
        /// </summary>
        static AssemblyLoader()
        {
            assemblyNames.Add("mrg.controls.ui", "costura.mrg.controls.ui.dll.compressed");
            assemblyNames.Add("ppicomboboxlib", "costura.ppicomboboxlib.dll.compressed");
            assemblyNames.Add("ppigroupboxlib", "costura.ppigroupboxlib.dll.compressed");
            assemblyNames.Add("ppinumericupdownlib", "costura.ppinumericupdownlib.dll.compressed");
        }

        /// <summary>
        /// Interlocked.Exchange lets only the first call past. Attach(false) followed by
        /// Attach(true) therefore never subscribes.
        /// </summary>
        public static void Attach(bool subscribe)
        {
            if (Interlocked.Exchange(ref isAttached, 1) == 1)
            {
                return;
            }

            if (subscribe)
            {
                var currentDomain = AppDomain.CurrentDomain;
                currentDomain.AssemblyResolve += ResolveAssembly;
            }
        }
        /// <summary>
        /// 0 before the first Attach and 1 from then on; it is set even when subscribe is false.
        /// </summary>
        private static int isAttached;

        public static Assembly ResolveAssembly(object sender, ResolveEventArgs e)
        {
            var requestedAssemblyName = e.Name;
            // Parses the display name so that its simple name, culture and flags can be compared
            // separately.
            var assemblyName = new AssemblyName(requestedAssemblyName);

            lock (nullCacheLock)
            {
                // A name that failed before returns null at once, without scanning loaded
                // assemblies or resources again.
                if (nullCache.ContainsKey(requestedAssemblyName))
                {
                    return null;
                }
            }

            // Checked before resources so that an assembly already in the domain is not loaded a
            // second time from bytes.
            var existingAssembly = ReadExistingAssembly(assemblyName);
            if (existingAssembly != null)
            {
                return existingAssembly;
            }

            var assembly = ReadFromEmbeddedResources(assemblyNames, symbolNames, assemblyName);
            if (assembly == null)
            {
                lock (nullCacheLock)
                {
                    // Recorded before the retargetable fallback, so the next request for this
                    // exact name returns null even if that fallback succeeds.
                    nullCache[requestedAssemblyName] = true;
                }

                if ((assemblyName.Flags & AssemblyNameFlags.Retargetable) != 0)
                {
                    assembly = Assembly.Load(assemblyName);
                }
            }

            return assembly;
        }

        /// <summary>
        /// A missing culture becomes the empty string, which is also the invariant culture's Name,
        /// so both compare equal.
        /// </summary>
        static string CultureToString(CultureInfo culture)
        {
            if (culture == null) return String.Empty;
            return culture.Name;
        }

        static Assembly ReadExistingAssembly(AssemblyName name)
        {
            var currentDomain = AppDomain.CurrentDomain;
            var loadedAssemblies = currentDomain.GetAssemblies();

            foreach (var loadedAssembly in loadedAssemblies)
            {
                var loadedAssemblyName = loadedAssembly.GetName();

                // Version and public key token are ignored: a request for version 2.0 of a name
                // matches a loaded 1.0 with the same name and culture.
                if (string.Equals(loadedAssemblyName.Name, name.Name, StringComparison.InvariantCultureIgnoreCase)
                    && string.Equals(CultureToString(loadedAssemblyName.CultureInfo), CultureToString(name.CultureInfo), StringComparison.InvariantCultureIgnoreCase))
                {
                    return loadedAssembly;
                }
            }

            return null;
        }

        /// <summary>
        /// A neutral "PPIComboBoxLib" gives "ppicomboboxlib"; the same name with culture "de" gives
        /// "de.ppicomboboxlib".
        /// </summary>
        static string GetAssemblyResourceName(AssemblyName requestedAssemblyName)
        {
            var resource = requestedAssemblyName.Name.ToLowerInvariant();

            if (requestedAssemblyName.CultureInfo != null && !string.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name))
            {
                resource = (CultureToString(requestedAssemblyName.CultureInfo) + "." + resource).ToLowerInvariant();
            }

            return resource;
        }

        static void CopyTo(Stream source, Stream destination)
        {
            var buffer = new byte[81920];
            int read;

            // Copies chunk by chunk until Read returns 0, which marks the end of the source.
            while ((read = source.Read(buffer, 0, buffer.Length)) != 0)
            {
                destination.Write(buffer, 0, read);
            }
        }

        /// <summary>
        /// A ".compressed" resource is fully decompressed into a MemoryStream rewound to 0, and the
        /// resource and deflate streams are disposed. Any other name returns the raw manifest
        /// stream, which is null when no such resource exists. The caller owns the returned stream.
        /// </summary>
        static Stream LoadStream(string fullName)
        {
            var executingAssembly = Assembly.GetExecutingAssembly();

            if (fullName.EndsWith(".compressed"))
            {
                using (var stream = executingAssembly.GetManifestResourceStream(fullName))
                using (var compressStream = new DeflateStream(stream, CompressionMode.Decompress))
                {
                    var assemblyData = new MemoryStream();
                    CopyTo(compressStream, assemblyData);

                    assemblyData.Position = 0;
                    return assemblyData;
                }
            }

            return executingAssembly.GetManifestResourceStream(fullName);
        }

        /// <summary>
        /// Returns null when the name has no entry in the table, which ReadFromEmbeddedResources
        /// treats as "not embedded".
        /// </summary>
        static Stream LoadStream(Dictionary<string, string> resourceNames, string name)
        {
            string resourceName;

            if (resourceNames.TryGetValue(name, out resourceName))
            {
                return LoadStream(resourceName);
            }

            return null;
        }

        /// <summary>
        /// Sizes the buffer from Length and reads once, so it relies on a stream that reports its
        /// length, such as the MemoryStream from LoadStream.
        /// </summary>
        static byte[] ReadStream(Stream stream)
        {
            var buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            return buffer;
        }

       /// <summary>
       /// Returns null only when no assembly resource exists for the name; symbols are optional and
       /// only change which Assembly.Load overload is used.
       /// </summary>
       static Assembly ReadFromEmbeddedResources(Dictionary<string, string> assemblyNames, Dictionary<string, string> symbolNames, AssemblyName requestedAssemblyName)
        {
            var assemblyResourceName = GetAssemblyResourceName(requestedAssemblyName);
            
            byte[] assemblyBytes;
            using (var assemblyStream = LoadStream(assemblyNames, assemblyResourceName))
            {
                if (assemblyStream == null)
                {
                    return null;
                }

                assemblyBytes = ReadStream(assemblyStream);
            }

            using (var pdbStream = LoadStream(symbolNames, assemblyResourceName))
            {
                if (pdbStream != null)
                {
                    var symbolBytes = ReadStream(pdbStream);
                    return Assembly.Load(assemblyBytes, symbolBytes);
                }
            }

            return Assembly.Load(assemblyBytes);
        }
    }
}
