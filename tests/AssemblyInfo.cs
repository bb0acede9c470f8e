// The dialogs share process-wide state (staticData, DataLayer.getInstance, the registry, modal message
// boxes), so the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
