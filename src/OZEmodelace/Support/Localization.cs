/*
 * Maps simulation types to fixed name strings and maps dates to Czech day names. The constants
 * name each energy-source and accumulator type. The two GetDeviceTypeCZ overloads pick one of
 * these constants by testing the runtime type of the device passed in, and return an empty string
 * for any type that none of the checks match.
 */
using OZEmodelace.Logic;
using OZEmodelace.Logic.Devices;

namespace OZEmodelace.Support
{
    public static class Localization
    {
        #region const nazvy pro zdroje

        /// <summary>
        /// Identifiers for energy-source types, returned by GetDeviceTypeCZ(EnergySource); each
        /// string is distinct, so callers can compare them to tell the types apart.
        /// </summary>
        public const string Geothermal = "GeotermalniEnergie";
        public const string Wind = "VetrnaElektrarna";
        public const string BioGas = "BiomasaBioplyn";
        public const string BioOther = "BiomasaOstatni";
        public const string SmallHydro = "MalaVodniElektrarna";
        public const string LargeHydro = "VelkaVodniElektrarna";
        public const string WasteHeat = "OdpadniTeplo";
        public const string Photovoltaic = "Fotovoltaika";

        #endregion

        #region const nazvy pro akumulátory

        /// <summary>
        /// Identifiers for accumulator types. CAES and AACAES share their names with device
        /// classes, which is why the overload below refers to those classes by fully qualified
        /// names.
        /// </summary>
        public const string LiPol = "LiPol";
        public const string PumpedStoregaPlant = "PrecerpavaciElektrarna";
        public const string CAES = "CAES";
        public const string AACAES = "AACAES";
        public const string Hydrogen = "Vodik";
        #endregion
        

        /// <summary>
        /// Maps DayOfWeek to its Czech name. The default branch is reached only by values outside
        /// the seven enum members, and it returns an empty string.
        /// </summary>
        public static string GetDayOfWeekCZ(System.DateTime date)
        {
            switch (date.DayOfWeek)
            {
                case System.DayOfWeek.Monday:
                    return "Pondělí";
                case System.DayOfWeek.Tuesday:
                    return "Úterý";
                case System.DayOfWeek.Wednesday:
                    return "Středa";
                case System.DayOfWeek.Thursday:
                    return "Čtvrtek";
                case System.DayOfWeek.Friday:
                    return "Pátek";
                case System.DayOfWeek.Saturday:
                    return "Sobota";
                case System.DayOfWeek.Sunday:
                    return "Neděle";
                default:
                    return string.Empty;
            }
        }

    /// <summary>
    /// The checks run in order and the first match wins, so if one listed class derived from
    /// another, whichever is tested first would decide the result. A null argument matches no
    /// is-test and yields an empty string.
    /// </summary>
    public static string GetDeviceTypeCZ (EnergySource energySource)
        {
            if (energySource is WindPowerPlant)
            {
                return Wind;
            }
            if (energySource is SmallHydroPowerPlant)
            {
                return SmallHydro;
            }
            if (energySource is LargeHydroPowerPlant)
            {
                return LargeHydro;
            }
            if (energySource is BioGasPowerPlant)
            {
                return BioGas;
            }
            if (energySource is BioOtherPowerPlant)
            {
                return BioOther;
            }
            if (energySource is GeothermalPowerPlant)
            {
                return Geothermal;
            }
            if (energySource is WasteHeatEnergySource)
            {
                return WasteHeat;
            }
            if (energySource is PhotovoltaicPowerPlant)
            {
                return Photovoltaic;
            }
            return "";
        }

        /// <summary>
        /// Uses the same first-match order as the energy-source overload; null or an unlisted
        /// accumulator type gives an empty string.
        /// </summary>
        public static string GetDeviceTypeCZ(Accumulator accumulator)
        {
            if (accumulator is LiPolAccumulator)
            {
                return LiPol;
            }
            if (accumulator is PumpedStoragePlant)
            {
                return PumpedStoregaPlant;
            }
            if (accumulator is OZEmodelace.Logic.Devices.CAES)
            {
                return CAES;
            }
            if (accumulator is OZEmodelace.Logic.Devices.AACAES)
            {
                return AACAES;
            }
            if (accumulator is HydrogenCells)
            {
                return Hydrogen;
            }
            return "";
        }
    }
}
