/*
 * A serializable holder for a single angle value that Unity can save and edit.
 */
using UnityEngine;

[System.Serializable]  
public class AttackLine  
{  
    public float angle;
} 
