// Stand-in for the maker's Logger library: ExceptionLogger hands each entry on to log4net.
using System;
using log4net;

namespace Logger
{
    public class ExceptionLogger
    {
        private readonly ILog m_Log;

        public ExceptionLogger(string p_strClassName)
        {
            m_Log = LogManager.GetLogger(p_strClassName);
        }

        public void LogError(string p_strClassName, string p_strMethodName, Exception p_Exception)
        {
            m_Log.Error(p_strClassName + "." + p_strMethodName, p_Exception);
        }

        public void LogError(string p_strClassName, string p_strMethodName, string p_strMessage)
        {
            m_Log.Error(p_strClassName + "." + p_strMethodName + ": " + p_strMessage);
        }

        public void LogInformation(string p_strMessage)
        {
            m_Log.Info(p_strMessage);
        }
    }
}
