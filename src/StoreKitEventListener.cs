/*
 * An empty Unity component that declares no fields, methods or handlers.
 */
using UnityEngine;
using Prime31;


public class StoreKitEventListener : MonoBehaviour
{
}
