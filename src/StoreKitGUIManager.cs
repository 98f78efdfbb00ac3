/*
 * An empty subclass of MonoBehaviourGUI that adds no members.
 */
using Prime31;
using UnityEngine;


public class StoreKitGUIManager : MonoBehaviourGUI
{
}
