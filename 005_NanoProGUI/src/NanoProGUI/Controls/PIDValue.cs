/*
 * Holds a value as two integers, ZVal and NVal, together with a double, RealVal.
 */
namespace NanoProGUI.Controls{
    public struct PIDValue{
       
        public int ZVal;
        public int NVal;
        public double RealVal;
        
        public PIDValue(int ZVal, int NVal, double RealVal) { 
            this.ZVal = ZVal;
            this.NVal = NVal;
            this.RealVal = RealVal;
        }
  }
}
