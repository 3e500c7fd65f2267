using Xunit;

// The forms and the registry profile are shared by the whole process: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
