// Stand-in for CustomizableBackground, another object type of the platform that the wrapper only holds.
using UnityEngine;

namespace CustomizableBackground_efcff8a6393a4c73b9ba89526d1ae227
{
    public class CustomizableBackground : MonoBehaviour { }
}
