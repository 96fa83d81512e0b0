/*
 * Connector builder for Universal, taking OnePointPosition and FourDirection inputs.
 */
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class UniversalBBPDDDD : Connector<Universal, PropertyUniversal, OnePointPosition, FourDirection, NoneOrientation>
	{
	}
}
