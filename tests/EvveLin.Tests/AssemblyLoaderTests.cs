/*
 * Checks that once attached, the loader supplies the control library from embedded resources and
 * returns null for an unknown name.
 */
using System;
using Xunit;

namespace EvveLin.Tests
{
    public class AssemblyLoaderTests
    {
        [Fact]
        public void ControlLibraryComesFromTheEmbeddedResources()
        {
            Costura.AssemblyLoader.Attach(true);
            Type groupBox = Type.GetType("PPIGroupBoxLib.PPIGroupBox, PPIGroupBoxLib");
            Assert.NotNull(groupBox);
            // An empty Location means the assembly was loaded from bytes, not from a file on disk.
            Assert.Equal("", groupBox.Assembly.Location);
            Assert.Null(Costura.AssemblyLoader.ResolveAssembly(null, new ResolveEventArgs("NoSuchLibrary")));
        }
    }
}
