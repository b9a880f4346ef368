/*
 * Carries a clinic, branch and reservation ID together as three long fields.
 */
namespace ValriRel
{
    public class ClinicBranchReservationVM
    {
        public long ClinicID;
        public long BranchID;
        public long ReservationID;
    }
}
