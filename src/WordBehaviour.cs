/*
 * Subclass of WordAbstractBehaviour that declares no members of its own.
 */
using UnityEngine;


public class WordBehaviour : WordAbstractBehaviour
{
}
