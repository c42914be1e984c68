using Xunit;

// Windows Forms under Mono runs one message loop: the tests that create controls run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
