/*
 * Instantiable ClinicBranchReservatinXrayUserFiles entity on _ClinicBranchReservatinXrayUserFiles,
 * adding no members.
 */
namespace FenroDor
{
	public class ClinicBranchReservatinXrayUserFiles : _ClinicBranchReservatinXrayUserFiles
	{
		public ClinicBranchReservatinXrayUserFiles()
		{
		}
	}
}
