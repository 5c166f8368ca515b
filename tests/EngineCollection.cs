using Xunit;

// The engine stand-in is static: tests that drive it run one at a time.
[CollectionDefinition("Engine", DisableParallelization = true)]
public class EngineCollection
{
}
