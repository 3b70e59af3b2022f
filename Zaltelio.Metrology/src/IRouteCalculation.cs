/*
 * Accepts route calculation requests passed in as RouteCalculationRequest objects.
 */
using Zaltelio.Metrology.CalculatorTask;

namespace Zaltelio.Metrology
{
	public interface IRouteCalculation
	{
		void RequestRouteCalculation(RouteCalculationRequest aRequest);
	}
}
