using System.Threading;
using Xunit.Runner.InProc.SystemConsole;

namespace Tests
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var result = ConsoleRunner.Run(args).GetAwaiter().GetResult();
            // The runner's last step queues a watchdog that starts a timer on the thread pool; Mono
            // aborts when it exits while that timer is being made, so let the watchdog start first.
            Thread.Sleep(200);
            return result;
        }
    }
}
