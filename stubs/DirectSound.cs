// Stand-in for Managed DirectX's Microsoft.DirectX.DirectSound namespace (Windows only). FormEffect
// imports it and uses none of its types, so the namespace is all that is needed here.
namespace Microsoft.DirectX.DirectSound
{
}
