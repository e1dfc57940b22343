namespace EVOCUTManager
{
    /// <summary>
    /// The names are written to Setup/UserSetup.xml and parsed back, so they stay as they are.
    /// </summary>
    public enum FeederState
    {
        NoFeeder,
        ElevenPlusOneFeeder,
        SevenPlusThreeFeeder
    }
}
