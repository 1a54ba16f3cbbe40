using System;

namespace OZEmodelace
{
	/// <summary>
	/// Enum represent information about state of simulation
	/// </summary>
	enum ESimulationState { Uninitialized, Initialized, Running, Paused};
}
