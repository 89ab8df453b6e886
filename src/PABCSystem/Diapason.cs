/*
 * Holds a range's bounds either as two ints or as two objects; each constructor fills only its own
 * pair, and the chained this() leaves the other pair at 0 or null.
 */
namespace PABCSystem
{
    public struct Diapason // структура, хранящая границы диапазона
    {
        public int low;
        public int high;
        public object clow;
        public object chigh;
        
        public Diapason(int _low, int _high) : this()
        {
            q_preinit__________();
            this.low = _low;
            this.high = _high;
        }
        
        public Diapason(object _low, object _high) : this()
        {
            q_preinit__________();
            this.clow = _low;
            this.chigh = _high;
        }
        
        static Diapason()
        {
        }
        
        /// <summary>
        /// Empty; each constructor calls it before assigning the bounds.
        /// </summary>
        public void q_preinit__________()
        {
        }
        
        public void q_init__________()
        {
        }
    }
}
