/*
 * Instantiable V_ReservationWithTooth entity deriving from _V_ReservationWithTooth, adding no
 * members of its own.
 */
namespace FenroDor
{
	public class V_ReservationWithTooth : _V_ReservationWithTooth
	{
		public V_ReservationWithTooth()
		{
		}
	}
}
