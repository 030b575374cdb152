/*
 * Holds one animation's texture, length and frame rate, which are set by the constructor and
 * exposed read-only. It also carries public node paths, node points and matricesTexFrameTexels
 * that callers assign after construction.
 */
using UnityEngine;

public class CaltariaAnimationClip {
    public string animName;
    private float _length = 0;
    private int _fps = 0;
    public string[] nodePaths;
    public Vector3[] nodePts;
    private Texture2D _animTexture;
    public int matricesTexFrameTexels;

    public CaltariaAnimationClip(Texture2D animTexture, float length, int fps) {
        _animTexture = animTexture;
        _length = length;
        _fps = fps;
    }

    public Texture2D animTexture {
        get {
            return _animTexture;
        }
    }

    public float length {
        get {
            return _length;
        }
    }

    public int fps {
        get {
            return _fps;
        }
    }
}
