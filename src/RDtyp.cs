/*
 * Five named values, RTH to KTW, implicitly numbered 0 to 4.
 */
namespace ObroTia
{
    public enum RDtyp
    {
        RTH,
        NAW,
        NEF,
        RTW,
        KTW,
    }
}
