/*
 * Declares a calculation facade class whose only member is an empty public constructor, so it
 * holds no state.
 */
using BuildingKernel;

namespace BuildingApp.Calcul
{
	public class CalculationFacade
	{
		public CalculationFacade()
		{
		}
	}
}
