using Ixlavio.Bole.Nachweis;
using NUnit.Framework;

namespace Bole.Tests
{
	// The fixtures of BetaRechner.cs call private members of BetaEC2Rechner, so they stay nested
	// there; NUnit runs them through these subclasses of the test assembly.
	[TestFixture]
	public class UkritTests : BetaEC2Rechner._TestsUkrit { }

	[TestFixture]
	public class BetaTests : BetaEC2Rechner._TestsBeta { }
}
