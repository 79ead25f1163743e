/*
 * Defines three minidump detail levels with explicit values zero to two.
 */
namespace GarveNia.Diagnostics
{
  public enum MiniDumpType
  {
    Minimal = 0,
    Heap = 1,
    Full = 2
  }
}
