/*
 * Approximates a non-negative number by the fraction zaehler / 2^nenner and returns that fraction
 * rounded to 8 decimals; negative input is treated as 0.
 */
namespace Command.Constants
{
    using System;
    
    /// <summary>
    /// ComputePID ermittelt aus den VErstärkungswerten die Rechtswerte und Multiplikanten, 
    /// der Faktor ergibt sich bei nachfolgender Dividiern durch das Intergral.
    /// </summary>
    class ClossedLoopPID
    {
        public static double computeValue(double value, out double zaehler, out double nenner)
        {
            double divisor  = 0.0;
            double rest = 0;
            double ergebnis = 0.0;
            zaehler = 0.0;
            nenner = 0.0;
            if (value < 0)
            {
                value = 0;
            }
            ergebnis = value;
            do
            {
                divisor = Math.Round(ergebnis, 0)/Math.Pow(2, rest);
                // Each pass tests round(ergebnis) / 2^rest against a ±0.002 window. 0.75 fails at
                // 1/1 and 2/2, then matches 3/4, giving zaehler 3 and nenner 2. 0.1234567 already
                // matches 1/8 and returns 0.125.
                if ((value + 0.002 > divisor) && (value - 0.002 < divisor))
                {
                    nenner = rest;
                    zaehler = (int)Math.Round(ergebnis, 0);
                    break;
                }
                ergebnis = ergebnis * 2;
                rest++;
            } 
            while (((ergebnis < 32768) && (rest <= 15)));
        
            return divisor = Math.Round(zaehler / Math.Pow(2, nenner), 8);
        }
    }
}
