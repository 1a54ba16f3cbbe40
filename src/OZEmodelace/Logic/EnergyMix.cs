using System;
using System.Collections.Generic;
using OZEmodelace.Logic.Devices;
using OZEmodelace.Support;
using OZEmodelace.Logic;
using System.Xml;

namespace OZEmodelace.Logic
{
    /// <summary>
    /// Kolekce zdroju energie
    /// </summary>
    public class EnergySourcesCollection : List<EnergySource>
    {
        /// <summary>
        /// Zajisti inicializaci zdroju (napr. v pripade PV nacteni klimadat)
        /// </summary>
        public void Init()
        {
            foreach (EnergySource e in this)
            {
                // Sources are initialised in list order, for example to load climate data for
                // photovoltaic plants.
                e.Init();
            }
        }
    }

    /// <summary>
    /// Kolekce akumulatoru
    /// </summary>
    public class AccumulatorsCollection : List<Accumulator>
    {
        /// <summary>
        /// Soucasny stav nabiti akumulatoru v Wh
        /// </summary>
        internal Double totalCurrentEnergyLevel;

        /// <summary>
        /// Soucasny stav nabiti akumulatoru v Wh
        /// </summary>
        public Double TotalCurrentEnergyLevel
        {
            // A cached value, set when charging starts and kept up by EnergyMix; it is not
            // recomputed from the accumulators.
            get { return totalCurrentEnergyLevel; }
        }

        /// <summary>
        /// Celkova kapacita akumulatoru v Wh
        /// </summary>
        public Double TotalCapacity
        {
            get
            {
                // Recomputed on every read, so it follows changes to the list; an empty list gives
                // 0.
                Double capacity = 0;
                foreach (Accumulator a in this)
                {
                    capacity += a.Capacity;
                }
                return capacity;
            }
        }

        /// <summary>
        /// Volna kapacita v Wh
        /// </summary>
        internal Double totalFreeCapacity;
        public Double TotalFreeCapacity
        {
            get { return totalFreeCapacity; }
        }


        /// <summary>
        /// Inicializace akumulatoru pri startu
        /// </summary>
        /// <param name="percent"></param>
        public void InitTotalFreeCapacity(int percent)
        {
            //spocitej celkovy soucasny stav nabiti ve Wh
            totalCurrentEnergyLevel = TotalCapacity * percent / 100;
            //spocitej celkovy volny kapacitu ve Wh
            totalFreeCapacity = TotalCapacity - totalCurrentEnergyLevel;
            //nastav napocitanou kapacitu akumulatoru
            foreach (Accumulator a in this)
            {
                // Each accumulator is given the same percent, so the per unit charges add up to
                // the totals above.
                a.InitCapacity(percent);
            }
        }

        /// <summary>
        /// Vyprazdni vsechny akumulatory
        /// </summary>
        public void EmptyAllAccumulators()
        {
            //vyprazdni jednotlive akumulatory
            foreach (Accumulator a in this)
            {
                a.EmptyAccumulator();
            }

            totalCurrentEnergyLevel = 0;
            // Free capacity is the whole capacity once the total charge is 0.
            totalFreeCapacity = TotalCapacity;
        }
    }

    /// <summary>
    /// Reprezentuje energeticky system s akumulatory a zdroji energie
    /// </summary>
    public class EnergyMix
    {
        private AccumulatorsCollection accumulators;
        /// <summary>
        /// Kolekce akumulatoru
        /// </summary>
        public AccumulatorsCollection Accumulators
        {
            get { return accumulators; }
        }

        private EnergySourcesCollection energySources;
        /// <summary>
        /// Kolekce zdroju energie
        /// </summary>
        public EnergySourcesCollection EnergySources
        {
            get { return energySources; }
        }

        /// <summary>
        /// Konstruktor EnergyMix
        /// </summary>
        public EnergyMix()
        {
            accumulators = new AccumulatorsCollection();
            energySources = new EnergySourcesCollection();
        }

        /// <summary>
        /// Nacte XML definici energetickeho systemu
        /// </summary>
        /// <param name="filename">nazev souboru s definici EnergyMixu</param>
        public void LoadXmlDefinition(String filename)
        {
            //nacti akumulatory a zdroje energie
            XmlParser.ParseEnergyMix(filename, energySources, accumulators);
        }

        /// <summary>
        /// Provede celkovy vypocet vyroby energie EnergyMixu. Pokud ma zdroj prioritu
        /// vyroby 0, vyrabi bez ohledu na pozadavek. Jinak se zdroji predava zbyvajici
        /// cast pozadavku request, ktera nebyla pokryta predchozimi zdroji
        /// </summary>
        /// <param name="step"></param>
        /// <param name="date"></param>
        /// <param name="request">pozadavek na vyrive energie</param>
        /// <returns></returns>
        public Double ComputeTotalProduction(ESimulationStep step, DateTime date, Double request, out Double potentialProduction)
        {
            //celkova produkce
            Double production = 0;

            potentialProduction = 0;
            Double curPotentialProduction;
            
            //vypocitej celkovou produkci
            foreach (EnergySource es in EnergySources)
            {
                if (es.ProductionPriority == 0)
                {
                    // A priority 0 source gets a null request and produces regardless of demand.
                    production += es.Produce(step, date, null, out curPotentialProduction);
                    
                    // Potential production is summed for every source, whatever was actually
                    // requested.
                    potentialProduction += curPotentialProduction;
                }
                else
                {
                    // Each source gets only the part of the request not yet covered, so list order
                    // decides which sources are used first. Production from priority 0 sources is
                    // already subtracted, so the remainder can be negative when they overproduce.
                    // Example: request 100, a priority 0 source makes 30, the next source is asked
                    // for 70.
                    production += es.Produce(step, date, request - production, out curPotentialProduction);

                    potentialProduction += curPotentialProduction;
                }
            }

            return production;
        }

        /// <summary>
        /// Provede uskladneni elektriny v akumulatorech
        /// vraci payload = stejna hodnota, ale snizena o vypocitanou ztratu v prevodech
        /// </summary>
        /// <param name="step"></param>
        /// <param name="dayBalance">Bilance elektriny pro den</param>
        /// <returns></returns>
        public Double Accumulate(ESimulationStep step, Double dayBalance)
        {
            //stav nabitosti pro jeden akumulator
            Double accumulated;
            //projed vsechny akumulatory and uloz jim energii
            foreach (Accumulator acc in Accumulators)
            {
                // The accumulator lowers dayBalance by what it took, so the next one only sees the
                // remainder. Accumulators are filled in list order.
                accumulated = acc.Accumulate(step, ref dayBalance);
                //zvys stav nabitosti a sniz volnou kapacitu
                Accumulators.totalCurrentEnergyLevel += accumulated;
                Accumulators.totalFreeCapacity -= accumulated;
                // Stops once the balance is used up exactly; otherwise the leftover that no
                // accumulator could take is returned.
                if (dayBalance == 0)
                    return 0;
            }
            return dayBalance;
        }

        /// <summary>
        /// Vybere pozadovanou energii z akumulatoru
        /// </summary>
        /// <param name="step"></param>
        /// <returns>Vraci mnozstvi energie v Wh ktere se nepodarilo vytahnout z akumulatoru</returns>
        /// <param name="desired"></param>
        public Double Withdraw(ESimulationStep step, Double desired)
        {
            //pozadavek na vyberu pro jeden prvek
            Double withdrawn;
            //projed vsechny akumulatory a vyber z nich energii
            foreach (Accumulator acc in Accumulators)
            {
                // The accumulator lowers desired by what it gave, so later accumulators are only
                // drained for the rest. Accumulators are drained in list order.
                withdrawn = acc.Withdraw(step, ref desired);
                //sniz stav nabitosti a zvys volnou kapacitu
                Accumulators.totalCurrentEnergyLevel -= withdrawn;
                Accumulators.totalFreeCapacity += withdrawn;
                // Returns 0 once the demand is fully covered; otherwise the energy still missing
                // is returned.
                if (desired == 0)
                    return 0;
            }
            return desired;
        }
      
        /// <summary>
        /// Nahraje pomocna slunecni data z souboru XML
        /// do prvku PhotovoltaicPowerPlant
        /// </summary>
        /// <param name="path">Cesta k souboru s daty</param>
        internal void LoadSunshineData(string path)
        {
            //nacti data pro slunecni energii
            PhotovoltaicPowerPlant.SunshineDataProvider sdp = XmlParser.ParseSunshineData(path);
            // One parsed data set is assigned to every photovoltaic plant; other sources are left
            // unchanged.
            foreach (EnergySource item in this.EnergySources)
            {
                if (item is PhotovoltaicPowerPlant)
                {
                    (item as PhotovoltaicPowerPlant).SunshineData = sdp;
                }
            }
        }

        /// <summary>
        /// Zapise XML definici energetickeho systemu 
        /// </summary>
        /// <param name="path">nazev souboru s definici EnergyMixu</param>
        public void WriteXmlDefinition(String path)
        {
            //xml setting
            XmlWriterSettings settings = new XmlWriterSettings();
            XmlWriter xmlWriter = XmlWriter.Create(path, settings);
            //jmeno korenoveho prvku
            xmlWriter.WriteStartElement("EnergetickyMix");
            //prvek zdroje energie
            xmlWriter.WriteStartElement("ZdrojeEnergie");
            // Ids are list positions from 0, counted separately for sources and accumulators.
            int id = 0;
            foreach (EnergySource es in EnergySources)
            {
                xmlWriter.WriteStartElement("Zdroj");
                xmlWriter.WriteAttributeString("id", id.ToString());
                xmlWriter.WriteAttributeString("name", es.Name);
                id++;
                //zapis vlastnosti zarizeni
                xmlWriter.WriteElementString("Typ", Localization.GetDeviceTypeCZ(es));
                // ToString uses the current culture, so the decimal separator in the file follows
                // the machine settings.
                xmlWriter.WriteElementString("InstalovanyVykon", es.Power.ToString());
                xmlWriter.WriteElementString("FullLoadHour", es.FLH.ToString());
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
            //prvek akumulatory
            xmlWriter.WriteStartElement("Akumulatory");
            id = 0;
            foreach (Accumulator acc in Accumulators)
            {
                xmlWriter.WriteStartElement("Akumulator");
                xmlWriter.WriteAttributeString("id", id.ToString());
                xmlWriter.WriteAttributeString("name", acc.Name);
                id++;
                xmlWriter.WriteElementString("Typ", Localization.GetDeviceTypeCZ(acc));
                xmlWriter.WriteElementString("Kapacita", acc.Capacity.ToString());
                xmlWriter.WriteElementString("Ucinnost", acc.Efficiency.ToString());
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();

            // Flushes buffered output before the file is closed.
            xmlWriter.Flush();
            xmlWriter.Close();
        }
    }
}
