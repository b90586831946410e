namespace JALDAVEL
{
    /// <summary>
    /// Texts of the charts: axis titles, the chart title and the series names.
    /// </summary>
    public static class OxyLang
    {
        public static class oxyAxis
        {
            public static string X = "Time";
            public static string Y = "Value";
        }

        public static class oxyWindow
        {
            public static string xyTitle = "Chart";
        }

        public static class oxylist
        {
            public static string ULN = "ULN";
            public static string ULN2 = "ULN2";
            public static string IB = "IB";
            public static string I1 = "I1";
            public static string X = "X";
            public static string Y1 = "Y1";
        }
    }
}
