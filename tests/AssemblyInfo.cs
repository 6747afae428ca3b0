using Xunit;

// g_Map and _Report are static: the tests that use them must not run side by side
[assembly: CollectionBehavior(DisableTestParallelization = true)]
