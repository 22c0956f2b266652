using System;
using System.IO;
using CreateFolder;
using CreateFolder.Properties;
using Xunit;

namespace CreateFolder.Tests
{
    public class CreateFolderUtilTests
    {
        [Fact]
        public void ResourcesLoad()
        {
            Assert.False(string.IsNullOrEmpty(Resources.PROGRAM_TITLE));
        }
    }
}
