/*
 * Serializable group of three int values and one string, each a plain get/set property. Nothing
 * ties the integers to one another, and all start at 0 except the string, which starts as null.
 */
using System;

namespace FENTERIO.Model
{
    [Serializable]
    public class ServerCount
    {
        private int sum;

        public int Sum
        {
            get { return sum; }
            set { sum = value; }
        }

        private int num;

        public int Num
        {
            get { return num; }
            set { num = value; }
        }

        private int numNo;

        public int NumNo
        {
            get { return numNo; }
            set { numNo = value; }
        }

        private string visibility;

        public string Visibility
        {
            get { return visibility; }
            set { visibility = value; }
        }
    }
}
