using System;

namespace Common
{
    public class DistanceAlgorithm
    {
        private const double RADIO = 6378.16;
        private DistanceAlgorithm() { }

        /// <summary>
//radianes, se aplica en la formula para calcular la distancia. convierte un angulo de grados en radianes 
        /// </summary>

        public static double Radians(float x)
        {
             // Example: 180 degrees gives Math.PI, 90 gives about 1.5708.
             return x * Math.PI / 180;
         }

        /// <summary>
        /// formula para calcular la distancia entre dos lugares al rededor del planeta 
        /// </summary>
        public static double DistanceBetweenPlaces(
            double lon1, double lat1, double lon2, double lat2)
        {
            double dlon = lon2 - lon1;
            double dlat = lat2 - lat1;

            // Haversine term; the trig calls take radians, so every coordinate must already be
            // converted with Radians, not passed in degrees.
            double a = (Math.Sin(dlat / 2)) * (Math.Sin(dlat / 2)) + Math.Cos(lat1) * Math.Cos(lat2) * ((Math.Sin(dlon / 2)) * (Math.Sin(dlon / 2)));
            double angle = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            // Multiplying by the radius in kilometres gives the result in kilometres; identical
            // points give 0.
            return angle * RADIO; 
        }
    }
}
