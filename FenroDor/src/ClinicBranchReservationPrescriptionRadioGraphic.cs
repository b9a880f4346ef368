/*
 * Instantiable ClinicBranchReservationPrescriptionRadioGraphic entity on its underscore base,
 * adding no members.
 */
namespace FenroDor
{
	public class ClinicBranchReservationPrescriptionRadioGraphic : _ClinicBranchReservationPrescriptionRadioGraphic
	{
		public ClinicBranchReservationPrescriptionRadioGraphic()
		{
		}
	}
}
