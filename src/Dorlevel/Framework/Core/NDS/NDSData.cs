#region

using System;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.NDS;
using Dorlevel.Framework.Utils.Extensions;

#endregion

namespace Dorlevel.Framework.Core.NDS
{
    /// <summary>
    /// NDS Data holder object
    /// </summary>
    public class NDSData
    {
        /// <summary>
        /// These defaults are returned whenever NDS has no provider or no current logon. Amount
        /// uses 3 decimals, Price 4, and the rest 2. FX is not set and stays 0. An id of -1 matches
        /// the -1 the NDS.Get overloads pass when no module or program is given.
        /// </summary>
        public NDSData()
        {
            ModuleId = -1;
            ProgramId = -1;
            Quantity = 2;
            Amount = 3;
            CurrencyAmount = 2;
            FirmCurrencyAmount = 2;
            Ratio = 2;
            Price = 4;
            CurrencyPrice = 2;
            ShowAllZero = false;
        }

        /// <summary>
        /// Module Id represents m_id
        /// </summary>
        public int ModuleId { get; set; }

        /// <summary>
        /// Program Id represents p_id
        /// </summary>
        public int ProgramId { get; set; }

        /// <summary>
        /// Quantity Decimal count
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// Amount Decimal count
        /// </summary>
        public int Amount { get; set; }

        /// <summary>
        /// Currency Decimal count
        /// </summary>
        public int CurrencyAmount { get; set; }

        /// <summary>
        /// Firm Currency Decimal count
        /// </summary>
        public int FirmCurrencyAmount { get; set; }

        /// <summary>
        /// Ratio Decimal count
        /// </summary>
        public int Ratio { get; set; }

        /// <summary>
        /// Price Decimal count
        /// </summary>
        public int Price { get; set; }

        /// <summary>
        /// FX Decimal count
        /// </summary>
        public int FX { get; set; }

        /// <summary>
        /// Currency Price Decimal count
        /// </summary>
        public int CurrencyPrice { get; set; }

        /// <summary>
        /// Show all data or not
        /// </summary>
        public bool ShowAllZero { get; set; }

        /// <summary>
        /// Get Value for Selected NDSType
        /// </summary>
        /// <param name="type">NDSType</param>
        /// <returns>Data</returns>
        public int Value(NDSType type)
        {
            // Maps each NDSType to its decimal count.
            switch (type)
            {
                case NDSType.Amount:
                    return Amount;
                case NDSType.CurrencyAmount:
                    return CurrencyAmount;
                case NDSType.Price:
                    return Price;
                case NDSType.CurrencyPrice:
                    return CurrencyPrice;
                case NDSType.Quantity:
                    return Quantity;
                case NDSType.FX:
                    return FX;
                case NDSType.Ratio:
                    return Ratio;
                case NDSType.FirmCurrencyAmount:
                    return FirmCurrencyAmount;
                default:
                    // Any NDSType not listed above gets 2 decimals.
                    return 2;
            }
        }
    }
}
