/*
 * Sends Serilog's static Log, which GlobalErrorHandler and EmailSender write through, to the log
 * file under the project's temp folder. The add-in's start calls configure once.
 */
using EvtaZa.Utils;
using Serilog;

namespace EvtaZa.Logging
{
    public class LogConfigurator
    {
        public static void configure()
        {
            Log.Logger = new LoggerConfiguration()
                .WriteTo.File(FileOperations.getIntstance().getLogFilePath())
                .CreateLogger();
        }
    }
}
