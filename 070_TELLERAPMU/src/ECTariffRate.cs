/*
 * Builds default lists of tariff rates, each with a number, name, description and display colour,
 * for energy, relay, limiter, maximum demand and block monitor use. Energy rates are numbered from
 * 1 and get generated colours. The other lists use fixed entries with fixed colours, alone or
 * around the energy rates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace TELLERA.PMU {
  public class ECTariffRate : IETariffRate {

    public Int32 Number { get; set; }
    public String Name { get; set; }
    public String Description { get; set; }
    public Color Colour { get; set; }

    #region Private Static Fields //////////////////////////////////////////

    static readonly Color[] BaseColours = {
        Color.Red,
        Color.Yellow,
        Color.Blue,
        Color.Green,
        Color.Chocolate,
        Color.Magenta,
        Color.Orange,
        Color.Cyan
    };

    #endregion

    #region Private Static Methods /////////////////////////////////////////

    /// <summary>
    /// Rates 1 to 8 take the base colours in order, and each later run of eight reuses them with
    /// the hue turned 10 degrees further per run, wrapping at 360. For example, rate 10 gives cycle
    /// 1 and index 1, so Yellow shifted by 10 degrees.
    /// </summary>
    private static Color GenerateColour(Int32 rate) {
      int cycle = (rate - 1) / 8;
      AppFwk.ECHSLColour hsl = BaseColours[(rate - 1) % 8];
      hsl.Hue = (hsl.Hue + cycle * 10) % 360;
      return hsl;
    }

    #endregion

    #region Public Static Methods //////////////////////////////////////////

    /// <summary>
    /// Numbers run from 1 to pNumber, with name and description set to the number as invariant
    /// text; a count of zero or less gives an empty list.
    /// </summary>
    public static List<IETariffRate> GenerateDefaultEnergyRates(Int32 pNumber) {
      List<IETariffRate> rates = new List<IETariffRate>();
      for (Int32 r = 0; r < pNumber; r++) {
        rates.Add(new ECTariffRate {
          Number = r + 1,
          Name = (r + 1).ToString(CultureInfo.InvariantCulture),
          Description = (r + 1).ToString(CultureInfo.InvariantCulture),
          Colour = GenerateColour(r + 1)
        });
      }
      return rates;
    }

    public static List<IETariffRate> GenerateDefaultRelayRates() {
      return new List<IETariffRate> {
        new ECTariffRate { Number = 1, Name = ELTariff.Relay_Off, Description = ELTariff.Relay_Off, Colour = Color.LightSkyBlue },
        new ECTariffRate { Number = 2, Name = ELTariff.Relay_On, Description = ELTariff.Relay_On, Colour = Color.RoyalBlue }
      };
    }

    public static List<IETariffRate> GenerateDefaultLimitersRates() {
      // Here number 1 is paired with Off and number 0 with On.
      return new List<IETariffRate> {
        new ECTariffRate { Number = 1, Name = ELTariff.Relay_Off, Description = ELTariff.Relay_Off, Colour = Color.LightSkyBlue },
        new ECTariffRate { Number = 0, Name = ELTariff.Relay_On, Description = ELTariff.Relay_On, Colour = Color.RoyalBlue }
      };
    }

    public static List<IETariffRate> GenerateDefaultMaximumDemandRates(Int32 pNumber) {
      // The grey Off entry, number 0, comes first, followed by energy rates 1 to pNumber.
      var rv = new List<IETariffRate> {
        new ECTariffRate { Number = 0, Name = ELTariff.Relay_Off, Description = ELTariff.Relay_Off, Colour = Color.Gray }
      };
      rv.AddRange(GenerateDefaultEnergyRates(pNumber));
      return rv;
    }

    public static List<IETariffRate> GenerateDefaultBlockMonitorRates(Int32 pNumber, Boolean pBIncludeCombined) {
      var rv = new List<IETariffRate>();
      rv.AddRange(GenerateDefaultEnergyRates(pNumber));
      // The grey combined entry, number 192, is appended after the energy rates only when
      // requested.
      if (pBIncludeCombined) {
        rv.Add(
          new ECTariffRate {
            Number = 192,
            Name = "C0",
            Description = "Combined",
            Colour = Color.Gray
          }
        );
      }
      return rv;
    }

    #endregion

  }
}
