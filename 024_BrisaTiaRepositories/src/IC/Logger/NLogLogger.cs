using System;

namespace IC.Logger
{
    /// <summary>
    /// A named logger writing through NLog.
    /// </summary>
    public class NLogLogger
    {
        private readonly NLog.Logger logger;

        public NLogLogger(string name)
        {
            logger = NLog.LogManager.GetLogger(name);
        }

        public void Error(string message, Exception exception)
        {
            logger.Error(exception, message);
        }
    }
}
