/*
 * Animates a room cat by swapping Idle1 and Idle2 at an interval drawn once per enable, between
 * 0.5 and 1.8 seconds. On tap it asks SceneNameManager to show its name above it. Pointer down and
 * up set and clear CameraDrag.OnMouseDrag.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Small script attached to all the cats (sprite renderers) on the scene
/// Used to show their name when tapped and to animate them
/// between their two idle sprites
/// </summary>

public class SceneCat : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler 
{
	// ID of this cat
	public int nameID;
	public int ID;
	
	public Sprite portraitSprite;
	public Sprite Idle1;
	public Sprite Idle2;
	
	BoxCollider2D _boxCollider;
	/// <summary>
	/// Adds a new BoxCollider2D the first time it is read and caches it; it does not look for one
	/// already on the object.
	/// </summary>
	public BoxCollider2D boxCollider {
		get {
			if( _boxCollider == null ) {
				_boxCollider = gameObject.AddComponent<BoxCollider2D>();
			}
			return _boxCollider;
		}
	}
	
	void OnEnable(){
		StartCoroutine(AnimateFrameRate());
		boxCollider.enabled = true;
	}
	
	void OnDisable(){
		StopAllCoroutines();
		boxCollider.enabled = false;
	}

    public void OnPointerDown(PointerEventData eventData)
    {
        CameraDrag.OnMouseDrag = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        CameraDrag.OnMouseDrag = false;
    }

    public void OnPointerClick(PointerEventData eventData) {
        SceneNameManager.instance.SetName(portraitSprite);
        SceneNameManager.instance.SetPosition(transform);
    }
	
	SpriteRenderer mRenderer;

	IEnumerator AnimateFrameRate(){
		WaitForSeconds delay = new WaitForSeconds(UnityEngine.Random.Range(0.50f,1.8f));

        if (mRenderer == null)
		    mRenderer = GetComponent<SpriteRenderer>();
		
		while(isActiveAndEnabled){

			yield return delay;
			// Sprites are loaded on the first frame swap, and only when Idle1 is unset, so sprites
			// set beforehand are kept.
			loadSpriteData();
			mRenderer.sprite = Idle1;
            yield return delay;
            mRenderer.sprite = Idle2;

        }

		yield return null;
	}
	
	public void loadSpriteData(){
		if(Idle1 == null){
			// The index is nameID in room 0 and nameID plus one elsewhere, so nameID 3 in room 2
			// loads a4 and b4 under that room's prefix.
			Idle1 = Resources.Load<Sprite>(RoomData.LoadName + "Sprites/RoomCats/A/a" + (nameID + (RoomData.LevelID == 0 ? 0 : 1)));
			Idle2 = Resources.Load<Sprite>(RoomData.LoadName + "Sprites/RoomCats/B/b" + (nameID + (RoomData.LevelID == 0 ? 0 : 1)));
		}
	}
}
