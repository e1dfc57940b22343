using Xunit;

// The tests share the serial stand-in, the working folder and the one Windows Forms driver of
// Mono: they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
