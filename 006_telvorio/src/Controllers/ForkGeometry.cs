namespace telvorio.Controllers
{
    /// <summary>
    /// A point of a location's area (X = latitude, Y = longitude); posted to Fork/Register and kept as JSON in location.area_json.
    /// </summary>
    public class Point
    {
        public decimal X { get; set; }
        public decimal Y { get; set; }

        public Point()
        {
        }

        public Point(decimal x, decimal y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>
    /// The segment from A to B.
    /// </summary>
    public class Line
    {
        public Point A { get; set; }
        public Point B { get; set; }

        public Line(Point a, Point b)
        {
            A = a;
            B = b;
        }
    }

    /// <summary>
    /// A named area bounded by two latitudes (North, South) and two longitudes (West, East).
    /// </summary>
    public class Square
    {
        public string Name { get; set; }
        public decimal North { get; set; }
        public decimal South { get; set; }
        public decimal West { get; set; }
        public decimal East { get; set; }
    }
}
