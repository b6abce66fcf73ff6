using LanraRa.Interface;

namespace LanraRa.Graphic
{
   /// <summary>
   /// Diese Klasse implementiert eine GraphikInformation für die X- Achse einer Grafik.
   /// Die GraphicInfo enthält den XValue und den zugehörigen YValue, sowie eine Beschriftung
   /// für den XValue.
   /// </summary>
    public class GraphicInfo : IGraphicInfo
    {
        private double xvalue;
        private double yvalue;
        private string text;

        /// <summary>
        ///  Diese Konstruktor erzeugt eine neue GraphicInfo mit dem übergeben xValue, yValue und Text.
        /// </summary>
        /// <param name="xValue">der xWert der Grafik</param>
        /// <param name="yValue">der yWert der Grafik</param>
        /// <param name="text">die Beschriftung des xWert der Grafik</param>
        public GraphicInfo(double xValue, double yValue, string text)
        {
            XValue = xValue;
            YValue = yValue;
            Text = text;
        }

        /// <summary>
        /// Gibt oder setzt den XValue
        /// </summary>
        public double XValue
        {
            get
            {
                return this.xvalue;
            }
            set
            {
                this.xvalue = value;
            }
        }
        /// <summary>
        /// Gibt oder setzt den YValue
        /// </summary>
        public double YValue
        {
            get
            {
                return this.yvalue;
            }
            set
            {
                this.yvalue = value;
            }
        }
        /// <summary>
        /// Gibt oder setzt den Text des XWert
        /// </summary>
        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }
   }
}
