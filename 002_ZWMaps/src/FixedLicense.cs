/*
 * A licence that stays active until a fixed moment and describes its state in Polish.
 */
using System;

namespace ZW_Maps
{
    internal class FixedLicense : License.ILicense
    {
        private DateTime _deadline;

        public FixedLicense(DateTime deadline)
        {
            _deadline = deadline;
        }

        public override bool IsActive()
        {
            // The comparison is strict, so at exactly the deadline the licence still counts as
            // active.
            if (DateTime.Now > _deadline)
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            string text = "Licencja jest ";
            if (IsActive())
            {
                text += "aktywna do";
            }
            else
            {
                text += "nieaktywna od";
            }
            text += " ";
            // Date keeps only the day, which is printed at midnight in the current culture's date
            // and time format.
            text += _deadline.Date.ToString();
            return text;
        }
    }
}
