/*
 * Reads this program's XML input files into model objects: the energy mix of sources and
 * accumulators, weekly consumption, monthly sunshine, and hourly consumption shares for work and
 * weekend days. Each method opens its own reader with whitespace ignored and moves through the
 * document with fixed sequences of Read and ReadToFollowing calls. Each method therefore relies on
 * one exact element order and nesting in its file. Energy sources and accumulators are written
 * into collections the caller passes in. The other three methods return new objects or fill out
 * parameters.
 */
using OZEmodelace.Logic;
using System;
using System.Collections.Generic;
using System.Xml;
using OZEmodelace.Logic.Devices;
using System.Windows;

namespace OZEmodelace.Support
{
	public class XmlParser
	{
		public static void ParseEnergyMix(string file, EnergySourcesCollection energySources, AccumulatorsCollection accumulators)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.IgnoreWhitespace = true;
			using (XmlReader reader = XmlReader.Create(file, settings))
			{
				// Both collections are cleared before they are filled, so their old content is
				// lost even if parsing fails partway.
				reader.ReadToFollowing("EnergetickyMix");
				reader.ReadToFollowing("ZdrojeEnergie");

				// ZDROJE ENERGIE
				energySources.Clear();

				reader.Read();
				// Each pass handles one source element, from its start tag to the next one, until
				// the closing ZdrojeEnergie tag or end of file.
				while (reader.Name != "ZdrojeEnergie" || reader.NodeType != XmlNodeType.EndElement)
				{
					if (reader.ReadState == ReadState.EndOfFile) break;

					EnergySource energySource = null;
					string energySourceName = String.Empty;
					int id = 0;

					if (reader.MoveToFirstAttribute())
					{
						do
						{
							switch (reader.Name)
							{
								case "id":
									id = reader.ReadContentAsInt();
									break;

								case "name":
									energySourceName = reader.ReadContentAsString();
									break;
							}
						} while (reader.MoveToNextAttribute());
					}

					// Two reads move from the source's start element to the text that names its
					// type, which the switch matches.
					reader.Read();
					reader.Read();

					// Vytvoření příslušného typu
					switch (reader.Value)
					{
						case "GeotermalniEnergie":
							energySource = new GeothermalPowerPlant();
							break;
						case "VetrnaElektrarna":
							energySource = new WindPowerPlant();
							break;
						case "BiomasaBioplyn":
							energySource = new BioGasPowerPlant();
							break;
						case "BiomasaOstatni":
							energySource = new BioOtherPowerPlant();
							break;
						case "MalaVodniElektrarna":
							energySource = new SmallHydroPowerPlant();
							break;
						case "VelkaVodniElektrarna":
							energySource = new LargeHydroPowerPlant();
							break;
						case "OdpadniTeplo":
							energySource = new WasteHeatEnergySource();
							break;
						case "Fotovoltaika":
							energySource = new PhotovoltaicPowerPlant();
							break;
					}

					// A type not listed in the switch is passed over up to its closing Zdroj tag.
					if (energySource == null)
					{
						while ((reader.Name != "Zdroj" || reader.NodeType != XmlNodeType.EndElement) && reader.Read()) { }
						reader.Read();
						continue;
					}
					// From the type text, two more reads reach the power value and three more
					// reach the full-load hours. The three after that move to the next source.
					reader.Read();
					energySource.Name = energySourceName;
					energySource.Id = id;

					reader.Read();
					reader.Read();
					// double.Parse uses the current culture, so the decimal separator in the file
					// must match it.
					energySource.Power = double.Parse(reader.Value);

					reader.Read();
					reader.Read();
					reader.Read();
					energySource.FLH = double.Parse(reader.Value);
					reader.Read();
					reader.Read();
					reader.Read();

					energySources.Add(energySource);
				}

				// AKUMULÁTORY
				reader.ReadToFollowing("Akumulatory");
				accumulators.Clear();

				reader.Read();

				// Accumulators follow the same layout, with capacity and efficiency in place of
				// power and hours; end of file returns at once.
				while (reader.Name != "Akumulatory" || reader.NodeType != XmlNodeType.EndElement)
				{
					if (reader.ReadState == ReadState.EndOfFile) return;

					Accumulator accumulator = null;
					string accumulatorName = String.Empty;
					int id = 0;

					if (reader.MoveToFirstAttribute())
					{
						do
						{
							switch (reader.Name)
							{
								case "id":
									id = reader.ReadContentAsInt();
									break;

								case "name":
									accumulatorName = reader.ReadContentAsString();
									break;
							}
						} while (reader.MoveToNextAttribute());
					}

					reader.Read();
					reader.Read();

					// Vytvoření příslušného typu
					switch (reader.Value)
					{
						case "LiPol":
							accumulator = new LiPolAccumulator();
							break;
						case "PrecerpavaciElektrarna":
							accumulator = new PumpedStoragePlant();
							break;
						case "CAES":
							accumulator = new CAES();
							break;
						case "AACAES":
							accumulator = new AACAES();
							break;
						case "Vodik":
							accumulator = new HydrogenCells();
							break;
					}

					// A type not listed in the switch is passed over up to its closing Akumulator tag.
					if (accumulator == null)
					{
						while ((reader.Name != "Akumulator" || reader.NodeType != XmlNodeType.EndElement) && reader.Read()) { }
						reader.Read();
						continue;
					}
					accumulator.Id = id;
					accumulator.Name = accumulatorName;

					reader.Read();
					reader.Read();
					reader.Read();
					accumulator.Capacity = double.Parse(reader.Value);
					reader.Read();
					reader.Read();
					reader.Read();
					accumulator.Efficiency = double.Parse(reader.Value);
					reader.Read();
					reader.Read();
					reader.Read();

					accumulators.Add(accumulator);
				}
			}
		}

		public static WeekConsumption ParseWeekConsumption(string file)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.IgnoreWhitespace = true;
			using (XmlReader reader = XmlReader.Create(file, settings))
			{
				WeekConsumption weekConsumption = new WeekConsumption();

				// The first five tr start elements are passed over before the first row that is
				// read.
				reader.ReadToFollowing("table");
				reader.ReadToFollowing("tr");
				reader.ReadToFollowing("tr");
				reader.ReadToFollowing("tr");
				reader.ReadToFollowing("tr");
				reader.ReadToFollowing("tr");

				while (reader.ReadState != ReadState.EndOfFile)
				{
					// The week number is taken from the second td of the row, and the consumption
					// from the tenth, counting from the row start.
					reader.ReadToFollowing("td");
					reader.ReadToFollowing("td");
					reader.Read();
					int weekNumber;
					// A cell that fails to parse leaves the value 0, so a malformed row is stored
					// under week 0 and still counts as a week.
					int.TryParse(reader.Value.Trim(), out weekNumber);
					reader.ReadToFollowing("td");
					reader.ReadToFollowing("td");
					reader.ReadToFollowing("td");
					reader.ReadToFollowing("td");
					reader.ReadToFollowing("td");
					reader.ReadToFollowing("td");
					reader.ReadToFollowing("td");
					reader.ReadToFollowing("td");
					reader.Read();
					int consumption;
					// Spaces are removed first, so a value written with thousands grouping such as
					// "1 250" parses as 1250.
					int.TryParse(reader.Value.Trim().Replace(" ", ""), out consumption);
					weekConsumption[weekNumber] = consumption;
					weekConsumption.WeekCount++;

					// Two tr steps move past one row, so only every other row is read; the loop
					// ends when the reader reaches end of file.
					reader.ReadToFollowing("tr");
					reader.ReadToFollowing("tr");
				}

				reader.Close();

				return weekConsumption;
			}
		}

		public static PhotovoltaicPowerPlant.SunshineDataProvider ParseSunshineData(string path)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.IgnoreWhitespace = true;
			using (XmlReader reader = XmlReader.Create(path, settings))
			{
				PhotovoltaicPowerPlant.SunshineDataProvider sunshineData = new PhotovoltaicPowerPlant.SunshineDataProvider();

				reader.ReadToFollowing("pomernyOsvit");

				reader.Read();
				int numberOfMonth;
				double sunshineRate = 0;
				// Sunrise and sunset are declared outside the loop, so a month without these
				// attributes keeps the previous month's times, or 8:00 and 17:00 for the first.
				DateTime sunriseTime = DateTime.Parse("8:00"), sunsetTime = DateTime.Parse("17:00");
				while (reader.Name != "pomernyOsvit" && reader.NodeType != XmlNodeType.EndElement)
				{
					if (reader.MoveToFirstAttribute())
					{
						do
						{
							switch (reader.Name)
							{
								case "cislo":
									numberOfMonth = reader.ReadContentAsInt();
									break;

								case "vychodSlunce":
									sunriseTime = reader.ReadContentAsDateTime();
									break;

								case "zapadSlunce":
									sunsetTime = reader.ReadContentAsDateTime();
									break;
							}
						} while (reader.MoveToNextAttribute());
					}

					PhotovoltaicPowerPlant.SunshineDataProvider.MonthData monthData = new PhotovoltaicPowerPlant.SunshineDataProvider.MonthData();

					// The month number is read again from the cislo attribute, and a second read
					// of the same month replaces the first entry.
					reader.MoveToAttribute("cislo");
					numberOfMonth = reader.ReadContentAsInt();
					reader.Read();

					// The element's text content is the relative sunshine rate;
					// ReadContentAsDouble consumes it, and the next Read goes to the following
					// month.
					sunshineRate = reader.ReadContentAsDouble();
					monthData.sunsetTime = sunsetTime;
					monthData.sunriseTime = sunriseTime;
					monthData.sunshineRate = sunshineRate;
					sunshineData[numberOfMonth] = monthData;

					reader.Read();
				}
				return sunshineData;
			}
		}

		public static void ParseDayDistrubution(string path, out Dictionary<int, double> workDayDistribution, out Dictionary<int, double> weekendDayDistribution, out double workdayCoef, out double weekendDayCoef)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.IgnoreWhitespace = true;
			using (XmlReader reader = XmlReader.Create(path, settings))
			{
				reader.ReadToFollowing("Rozlozeni");
				reader.ReadToFollowing("PracovniDen");

				workDayDistribution = new Dictionary<int, double>();

				double sumWorkday = 0;
				double sumWeekendDay = 0;
	
				reader.Read();

				// Each hour element gives its hour in the cislo attribute and an integer weight as
				// its content; the weights are stored unnormalized.
				while (reader.Name != "PracovniDen" && reader.NodeType != XmlNodeType.EndElement)
				{
					reader.MoveToAttribute("cislo");
					int hour = reader.ReadContentAsInt();
					reader.Read();
					int weight = reader.ReadContentAsInt();
					reader.Read();
					workDayDistribution[hour] = weight;
					sumWorkday += weight;
				}

				reader.ReadToFollowing("NepracovniDen");

				reader.Read();

				weekendDayDistribution = new Dictionary<int, double>();

				while (reader.Name != "NepracovniDen" && reader.NodeType != XmlNodeType.EndElement)
				{
					reader.MoveToAttribute("cislo");
					int hour = reader.ReadContentAsInt();
					reader.Read();
					int weight = reader.ReadContentAsInt();
					reader.Read();
					weekendDayDistribution[hour] = weight;
					sumWeekendDay += weight;
				}

				// The coefficients give one day's share of a week with five work days and two
				// weekend days, so 5·workdayCoef + 2·weekendDayCoef = 1. With sums 100 and 60 the
				// divisor is 620, giving about 0.161 and 0.097.
				workdayCoef = sumWorkday / (sumWorkday * 5 + sumWeekendDay * 2);
				weekendDayCoef = sumWeekendDay / (sumWorkday * 5 + sumWeekendDay * 2);  
			}
		}
	}
}
