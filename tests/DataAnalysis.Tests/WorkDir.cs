using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataAnalysis.Tests
{
    /// <summary>
    /// A temporary working directory holding its own Para.config, as the program reads it from the
    /// working directory. The previous directory comes back on Dispose.
    /// </summary>
    public sealed class WorkDir : IDisposable
    {
        private readonly string previous = Directory.GetCurrentDirectory();

        public string Path { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DataAnalysis.Tests." + Guid.NewGuid().ToString("N"));

        /// <summary>The default Para.config the program ships in its output folder.</summary>
        public static string ShippedConfig => File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Para.config"));

        public WorkDir(string paraConfigJson)
        {
            Directory.CreateDirectory(Path);
            File.WriteAllText(System.IO.Path.Combine(Path, "Para.config"), paraConfigJson);
            Directory.SetCurrentDirectory(Path);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(previous);
            Directory.Delete(Path, true);
        }
    }
}
