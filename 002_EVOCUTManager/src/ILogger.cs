namespace EVOCUTManager
{
    public interface ILogger
    {
        void Log(string message);
    }
}
