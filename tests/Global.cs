using Xunit;

namespace MilaTor.Tests
{
	// Tests that change process-wide state (settings roots, the command line) run one at a time.
	[CollectionDefinition("global", DisableParallelization = true)]
	public class GlobalCollection
	{
	}
}
