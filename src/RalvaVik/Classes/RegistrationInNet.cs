/*
 * Holds a network's MCC and MNC codes and two SIM flags. Each code is stored raw and normalized to
 * three characters when it is read.
 */
using System;

namespace RalvaVik.Classes
{
    public class RegistrationInNet
    {

        private String _mcc="";
        private string _mnc="";
        private bool _SIM1 = false;
        private bool _SIM2 = false;

        /// <summary>
        /// Reading runs the stored code through Validate and writes the result back, so later reads
        /// see the normalized form; MNC works the same way.
        /// </summary>
        public string MCC
        {
            get
            {
                return GetMСC();
            }
            set
            {
                _mcc = value;
            }
        }

        public string MNC
        {
            get
            {
                return GetMNC();
            }
            set
            {
                _mnc = value;
            }
        }

        public bool SIM1
        {
            get
            {
                return _SIM1;
            }
            set
            {
                _SIM1 = value;
            }
        }

        public bool SIM2
        {
            get
            {
                return _SIM2;
            }
            set
            {
                _SIM2 = value;
            }
        }

        public RegistrationInNet(
            string mcc, 
            string mnc,
            bool SIM1,
            bool SIM2)
        {
            this._mcc = mcc;
            this._mnc = mnc;
            this.SIM1 = SIM1;
            this.SIM2 = SIM2;

        }

        /// <summary>
        /// Pads to three characters with leading zeros and keeps the value only if the padded
        /// string parses as UInt64, cutting longer strings to their first three characters.
        /// Otherwise it returns 000. Examples: 5 gives 005, 25001 gives 250, 2a gives 000, and more
        /// than 20 digits overflows UInt64 and gives 000. A null value throws on Length.
        /// </summary>
        private string Validate(string currValue)
        {
            //Дополняем не достающие нали нули
            String exValue = currValue;
            if (currValue.Length < 3)
            {
                exValue = currValue;
                for (int i = currValue.Length; i < 3; i++)
                    exValue = "0" + exValue;

            }

            UInt64 tryParse;
            // TryParse also accepts surrounding spaces, so a value such as " 12" is kept
            // unchanged.
            if (UInt64.TryParse(exValue, out tryParse))
            {
                if (currValue.Length > 3)
                {
                    //обрезаем
                    exValue = currValue.Substring(0, 3);
                }
                currValue = exValue;
            }
            else
            {
                currValue = "000";
            }

            return currValue;
        }



        #region Вспомогательные

        private String GetMСC()
        {
            _mcc = Validate(_mcc);
            return _mcc;
        }

        private String GetMNC()
        {
            _mnc = Validate(_mnc);
            return _mnc;
        }

        #endregion//Вспомогательные
    }

}
