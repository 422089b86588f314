namespace control6Printer
{
    /// <summary>
    /// The run state of one printer, kept by Form1 as _m1 to _m6: target and done counts, the last
    /// counter seen from the printer, and the start, stop and input flags.
    /// </summary>
    class mayIN
    {
        public int slCanIn;
        public int slDaIn;
        public int iniCount;
        public bool getCount;
        public bool batTatIn;
        public bool hoanThanhNhapMaXe;
        public bool hoanThanhNhapSLIn;
        public bool daKetNoi;
    }
}
