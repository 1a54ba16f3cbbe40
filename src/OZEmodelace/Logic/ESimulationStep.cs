using System;

namespace OZEmodelace.Logic
{
	/// <summary>
	/// Enum represents one step of simulation, simulation run step by step
	/// </summary>
	public enum ESimulationStep
	{
		/// <summary>
		/// Hour is the only step size, and the simulation advances one hour per step.
		/// </summary>
		hour
	};
}
