using Xunit;

// LogService and ConfigBaseService keep static state: the tests run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]
