/*
 * Empty MonoBehaviour that serves only as a host for starting coroutines.
 */
using UnityEngine;

namespace Zenvavan.Framework
{
    public class Coroutiner : MonoBehaviour { }
}
