/*
 * Declares an empty Unity component that holds no state and defines no behaviour.
 */
using UnityEngine;

public class KoukokuManager : MonoBehaviour
{


}
