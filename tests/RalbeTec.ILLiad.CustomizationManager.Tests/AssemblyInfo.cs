using Xunit;

// The tests drive WinForms forms, which must not run on several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
