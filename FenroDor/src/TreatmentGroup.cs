/*
 * Instantiable TreatmentGroup entity deriving from _TreatmentGroup, adding no members of its own.
 */
namespace FenroDor
{
	public class TreatmentGroup : _TreatmentGroup
	{
		public TreatmentGroup()
		{
		}
	}
}
