/*
 * Serializable biome tiles pairing a biome kind with a world position.
 */
using UnityEngine;

public enum BiomeType { SEA, SAND, TREE, HOUSE, MAX_BIOME_TYPE}

[System.Serializable]
public struct BiomeTile
{
    public BiomeType type;
    public Vector3 worldPosition;
}
