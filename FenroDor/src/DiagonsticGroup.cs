/*
 * Instantiable DiagonsticGroup entity deriving from _DiagonsticGroup, adding no members of its
 * own.
 */
namespace FenroDor
{
	public class DiagonsticGroup : _DiagonsticGroup
	{
		public DiagonsticGroup()
		{
		}
	}
}
