using NLog;

namespace talvefen
{
    /// <summary>
    /// Program-wide objects: the object store helper that Program.Main sets up and the log.
    /// </summary>
    static class SOLRILIAGlobal
    {
        public static cls_Xpo oXpo;
        public static Logger _logger = LogManager.GetCurrentClassLogger();
    }
}
