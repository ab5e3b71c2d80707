using Bingo_New.Model;
using System;

namespace Bingo_New.DataObjects
{
    /// <summary>
    /// Holds seven rate slots, A to G. Each slot has a rate label kept as text and two nullable
    /// amounts with the same letter. The label's setter decides whether that slot's amounts start
    /// at zero or stay null.
    /// </summary>
    public class VatDO : BaseModel
    {
        #region Enums

        /// <summary>
        /// Selects which preset of rate labels the second constructor writes into the seven slots.
        /// </summary>
        public enum VatDomyslne
        {
            V22, V23,
            VNowe
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every label and amount null, because no setter runs here; unlike a preset, no
        /// slot is zeroed.
        /// </summary>
        public VatDO()
        {

        }

        /// <summary>
        /// Writes each label through its property setter, so a non-empty label also zeroes its pair
        /// of amounts and an empty one nulls them; for V23, slots A to D start at 0 and E to G stay
        /// null.
        /// </summary>
        public VatDO(VatDomyslne domyslne)
        {
            // There is no default branch, so an enum value outside the three names leaves the
            // object as the parameterless constructor does.
            switch (domyslne)
            {
                case VatDomyslne.V22:
                    StawkaPtuA = "22%";
                    StawkaPtuB = "7%";
                    StawkaPtuC = "0%";
                    StawkaPtuD = "3%";
                    StawkaPtuE = "";
                    StawkaPtuF = "";
                    StawkaPtuG = "";

                    break;

                case VatDomyslne.V23:
                    StawkaPtuA = "23%";
                    StawkaPtuB = "8%";
                    StawkaPtuC = "0%";
                    StawkaPtuD = "5%";
                    StawkaPtuE = "";
                    StawkaPtuF = "";
                    StawkaPtuG = "";

                    break;

                // Differs from V23 in order and count: C holds "5%", D holds "0%" and E gets "zw",
                // so five slots, A to E, start with amounts of 0.
                case VatDomyslne.VNowe:

                    StawkaPtuA = "23%";
                    StawkaPtuB = "8%";
                    StawkaPtuC = "5%";
                    StawkaPtuD = "0%";
                    // Any non-empty text counts as an active slot, so this label zeroes
                    // SprzedazPtuE and PtuE just as a percentage would.
                    StawkaPtuE = "zw";
                    StawkaPtuF = "";
                    StawkaPtuG = "";

                    break;
            }

        }
        #endregion

        string stawkaPtuA;
        /// <summary>
        /// Every assignment resets SprzedazPtuA and PtuA after storing the label, even when the
        /// value is unchanged, so setting a label again discards amounts already entered for it.
        /// </summary>
        public string StawkaPtuA
        {
            get { return stawkaPtuA; }
            set
            {
                SetProperty(ref stawkaPtuA, value);
                // Only the exact empty string marks the slot as unused; null differs from
                // String.Empty, so assigning null sets both amounts to 0, not null.
                if (value != String.Empty)
                {
                    SprzedazPtuA = 0;
                    PtuA = 0;
                }
                else
                {
                    SprzedazPtuA = null;
                    PtuA = null;
                }

            }

        }

        /// <summary>
        /// Same pattern as StawkaPtuA, applied to SprzedazPtuB and PtuB; slots C to G repeat it
        /// with their own letters.
        /// </summary>
        string stawkaPtuB;
        public string StawkaPtuB
        {
            get { return stawkaPtuB; }
            set
            {
                SetProperty(ref stawkaPtuB, value);
                if (value != String.Empty)
                {
                    SprzedazPtuB = 0;
                    PtuB = 0;
                }
                else
                {
                    SprzedazPtuB = null;
                    PtuB = null;
                }
            }
        }

        string stawkaPtuC;
        public string StawkaPtuC
        {
            get { return stawkaPtuC; }
            set
            {
                SetProperty(ref stawkaPtuC, value);
                if (value != String.Empty)
                {
                    SprzedazPtuC = 0;
                    PtuC = 0;
                }
                else
                {
                    SprzedazPtuC = null;
                    PtuC = null;
                }
            }
        }

        string stawkaPtuD;
        public string StawkaPtuD
        {
            get { return stawkaPtuD; }
            set
            {
                SetProperty(ref stawkaPtuD, value);
                if (value != String.Empty)
                {
                    SprzedazPtuD = 0;
                    PtuD = 0;
                }
                else
                {
                    SprzedazPtuD = null;
                    PtuD = null;
                }
            }
        }

        string stawkaPtuE;
        public string StawkaPtuE
        {
            get { return stawkaPtuE; }
            set
            {
                SetProperty(ref stawkaPtuE, value);
                if (value != String.Empty)
                {
                    SprzedazPtuE = 0;
                    PtuE = 0;
                }
                else
                {
                    SprzedazPtuE = null;
                    PtuE = null;
                }
            }
        }

        string stawkaPtuF;
        public string StawkaPtuF
        {
            get { return stawkaPtuF; }
            set
            {
                SetProperty(ref stawkaPtuF, value);
                if (value != String.Empty)
                {
                    SprzedazPtuF = 0;
                    PtuF = 0;
                }
                else
                {
                    SprzedazPtuF = null;
                    PtuF = null;
                }
            }
        }

        string stawkaPtuG;
        public string StawkaPtuG
        {
            get { return stawkaPtuG; }
            set
            {
                SetProperty(ref stawkaPtuG, value);
                if (value != String.Empty)
                {
                    SprzedazPtuG = 0;
                    PtuG = 0;
                }
                else
                {

                    SprzedazPtuG = null;
                    PtuG = null;
                }
            }
        }

        /// <summary>
        /// The amount setters only store the value; nothing here derives one amount from the other
        /// or checks either against the label.
        /// </summary>
        decimal? sprzedazPtuA;
        public decimal? SprzedazPtuA
        {
            get { return sprzedazPtuA; }
            set { SetProperty(ref sprzedazPtuA, value); }
        }

        decimal? sprzedazPtuB;
        public decimal? SprzedazPtuB
        {
            get { return sprzedazPtuB; }
            set { SetProperty(ref sprzedazPtuB, value); }
        }

        decimal? sprzedazPtuC;
        public decimal? SprzedazPtuC
        {
            get { return sprzedazPtuC; }
            set { SetProperty(ref sprzedazPtuC, value); }
        }

        decimal? sprzedazPtuD;
        public decimal? SprzedazPtuD
        {
            get { return sprzedazPtuD; }
            set { SetProperty(ref sprzedazPtuD, value); }
        }

        decimal? sprzedazPtuE;
        public decimal? SprzedazPtuE
        {
            get { return sprzedazPtuE; }
            set { SetProperty(ref sprzedazPtuE, value); }
        }

        decimal? sprzedazPtuF;
        public decimal? SprzedazPtuF
        {
            get { return sprzedazPtuF; }
            set { SetProperty(ref sprzedazPtuF, value); }
        }

        decimal? sprzedazPtuG;
        public decimal? SprzedazPtuG
        {
            get { return sprzedazPtuG; }
            set { SetProperty(ref sprzedazPtuG, value); }
        }

        /// <summary>
        /// Paired with SprzedazPtuA through the label setter: both become 0, or both become null,
        /// whenever StawkaPtuA is assigned.
        /// </summary>
        decimal? ptuA;
        public decimal? PtuA
        {
            get { return ptuA; }
            set { SetProperty(ref ptuA, value); }
        }

        decimal? ptuB;
        public decimal? PtuB
        {
            get { return ptuB; }
            set { SetProperty(ref ptuB, value); }
        }

        decimal? ptuC;
        public decimal? PtuC
        {
            get { return ptuC; }
            set { SetProperty(ref ptuC, value); }
        }

        decimal? ptuD;
        public decimal? PtuD
        {
            get { return ptuD; }
            set { SetProperty(ref ptuD, value); }
        }

        decimal? ptuE;
        public decimal? PtuE
        {
            get { return ptuE; }
            set { SetProperty(ref ptuE, value); }
        }

        decimal? ptuF;
        public decimal? PtuF
        {
            get { return ptuF; }
            set { SetProperty(ref ptuF, value); }
        }

        /// <summary>
        /// Like the other amounts, this can hold a value while StawkaPtuG is empty; a later
        /// assignment to StawkaPtuG overwrites it with 0 or null.
        /// </summary>
        decimal? ptuG;
        public decimal? PtuG
        {
            get { return ptuG; }
            set { SetProperty(ref ptuG, value); }
        }
    }
}
