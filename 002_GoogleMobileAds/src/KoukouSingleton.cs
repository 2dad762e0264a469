/*
 * Declares an empty plain C# class with no members and no Unity base class.
 */
using UnityEngine;

public class KoukouSingleton
{

}
