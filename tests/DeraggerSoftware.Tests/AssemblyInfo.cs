using Xunit;

// The program keeps its session in static state (SessionData), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
