namespace MsmsImportExport
{
    /// <summary>
    /// An ion's m/z at a charge. For example m/z 575.3111 at charge 2 is a neutral mass of
    /// 1148.6076 Da.
    /// </summary>
    internal class MassCharge
    {
        private const double ProtonMass = 1.007276;
        private readonly int charge;

        public MassCharge(double mz, int charge)
        {
            MZ = mz;
            this.charge = charge;
        }

        public double MZ { get; private set; }

        public double MolecularMass { get { return (MZ - ProtonMass) * charge; } }

        /// <summary>
        /// MH+ is the neutral mass plus one proton, so MH+ 1149.6149 at charge 2 is m/z 575.3111.
        /// </summary>
        public static MassCharge FromMHPlus(double mhPlus, int charge) { return new MassCharge((mhPlus - ProtonMass) / charge + ProtonMass, charge); }
    }
}
