/*
 * Basis choices; CompostionBasisTypes and TransferBasisEnum list the same three members in one
 * order.
 */
namespace Common
{
    public enum CompostionBasisTypes
    {
        Mole, Mass, LiquidVolume
    }
    public enum TransferBasisEnum
    {
        Mole, Mass, LiquidVolume
    }
    public enum RXBasis
    {
        MolarConcn, MassConcn, PartialPress, MoleFraction, MassFraction
    }
}
