using Xunit;

// WinForms under Mono keeps one UI state per process: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
