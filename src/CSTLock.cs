/*
 * Declares a two-value enumeration: CSTLCK is 0 and CSTULCK is 1.
 */
namespace ATV71FactorySettings
{
    public enum CSTLock { CSTLCK, CSTULCK }
}
