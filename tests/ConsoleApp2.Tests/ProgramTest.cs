using System.Diagnostics;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace ConsoleApp2.Tests
{
    [TestClass]
    public class ProgramTest
    {
        [TestMethod]
        public void TestProgramRunsThrough()
        {
            // Runs the program as a user does; SUM_PAGE_URL comes from the environment.
            Process program = Process.Start("dotnet", "ConsoleApp2.dll");
            program.WaitForExit();

            Assert.AreEqual(0, program.ExitCode);
        }
    }
}
