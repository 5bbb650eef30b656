/*
 * Keeps the GameObject carrying this component alive across scene loads.
 */
using UnityEngine;

namespace Game
{
    public class DontDestroyObject : MonoBehaviour
    {
        private void Awake()
        {
            DontDestroyOnLoad(gameObject);
        }
    }
}
