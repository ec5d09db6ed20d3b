// Stand-in for the ToJ Alpha Mask asset's Mask component (namespace ToJ), which masks the UI
// graphics under it. Nothing is drawn here, so the mask only keeps the list of graphics it
// covers; UpdateReferences() (the one member the game calls, after store entries are destroyed
// or created) rebuilds that list. Own code written from the game's calls.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace ToJ
{
    public class Mask : MonoBehaviour
    {
        readonly List<Graphic> _maskedGraphics = new List<Graphic>();

        public void UpdateReferences()
        {
            _maskedGraphics.Clear();
            _maskedGraphics.AddRange(GetComponentsInChildren<Graphic>(true));
        }
    }
}
