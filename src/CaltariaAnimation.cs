/*
 * Wraps one CaltariaAnimationClip under a numeric id. Length, fps, texture, node paths and node
 * points are read from the clip on every access, while matricesTexFrameTexels is copied once in
 * the constructor.
 */
using UnityEngine;


public class CaltariaAnimation {
    public string name;
    public int id;
    public int matricesTexFrameTexels;

    private CaltariaAnimationClip _animationClip;

    private bool isloop;

    public CaltariaAnimation(CaltariaAnimationClip animationClip, int id) {
        _animationClip = animationClip;
        // This value is copied rather than forwarded, so a later change to the clip's field is not
        // seen here.
        matricesTexFrameTexels = animationClip.matricesTexFrameTexels;
        this.id = id;
    }

    public float length {
        get {
            return _animationClip.length;
        }
    }

    public int fps {
        get {
            return _animationClip.fps;
        }
    }

    public Texture2D animTexture {
        get {
            return _animationClip.animTexture;
        }
    }

    public string[] nodePaths {
        get {
            return _animationClip.nodePaths;
        }
    }

    public Vector3[] nodePts {
        get {
            return _animationClip.nodePts;
        }
    }
}
