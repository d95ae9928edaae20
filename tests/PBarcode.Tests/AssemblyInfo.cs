using Xunit;

// WinForms controls under Mono share one UI thread state: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
