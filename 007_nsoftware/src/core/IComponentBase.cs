/*
 * Declares an internal contract for reporting descriptive property names and a serialization flag.
 */
using nsoftware.core;

namespace nsoftware.core {
internal interface IComponentBase {
  string[] GetDescriptiveProps();
  bool GetShouldSerialize();
}
}
