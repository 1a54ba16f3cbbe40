/*
 * Turns weight tables into fractions that sum to one: each value is divided by the total of all
 * values, for hours 0 to 23 or months 1 to 12.
 */
using OZEmodelace.Logic.Devices;
using System;
using System.Collections.Generic;

namespace OZEmodelace.Support
{
	public static class Normalizer
	{
		public static void Normalize(Dictionary<int, double> dict)
		{
			double sum = 0;
			foreach (var item in dict.Values)
			{
				sum += item;
			}

			// The sum covers every entry, but only keys 0 to 23 are divided; a missing hour
			// throws, and the hours before it are already divided.
			for (int i = 0; i <= 23; ++i)
			{
				if (!dict.ContainsKey(i)) throw new ArgumentException();

				dict[i] = dict[i] / sum;
			}
		}

		public static void Normalize(PhotovoltaicPowerPlant.SunshineDataProvider sunshineData)
		{
			double sum = 0;
			foreach (var item in sunshineData.Values)
			{
				sum += item.sunshineRate;
			}

			for (int i = 1; i <= 12; ++i)
			{
				if (!sunshineData.ContainsKey(i)) throw new ArgumentException();

				PhotovoltaicPowerPlant.SunshineDataProvider.MonthData data = sunshineData[i];
				data.sunshineRate /= sum;
				sunshineData[i] = data;
			}
		}
	}
}
