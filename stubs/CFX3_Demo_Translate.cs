// Stand-in for the Cartoon FX demo script that moves an effect; only enabled is used.
using UnityEngine;

public class CFX3_Demo_Translate : MonoBehaviour
{
}
