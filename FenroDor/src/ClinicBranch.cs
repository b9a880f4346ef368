/*
 * Instantiable ClinicBranch entity; adds nothing, so every member comes from _ClinicBranch.
 */
namespace FenroDor
{
	public class ClinicBranch : _ClinicBranch
	{
		public ClinicBranch()
		{
		}
	}
}
