/*
 * Wraps a private list of bytes in a class that has no other members.
 */
namespace Dorrerix.Grafcet.View.Device.Connectors {
  using System.Collections.Generic;

  public class ByteArray {
    private List<byte> bytes;
  }
}
