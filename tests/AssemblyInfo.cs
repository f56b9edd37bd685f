using Xunit;

// The program keeps its state (current user, data host, settings) in static classes and its forms share one
// display, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
