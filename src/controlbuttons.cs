/*
 * Turns touches on four on-screen GUITexture buttons into shared input values. Each frame Update
 * hit-tests every touch against the buttons and writes Constant_Init.inputxacceleration (the two
 * reverse buttons) and Constant_Init.inputYacceleration (left and right). A reverse press sets x
 * to -1, and a half-second coroutine then restores it to 1 and re-arms checkOnceAgain. Left and
 * right presses step y by 0.1, at most once per window gated by allowToChangeY. A frame with no
 * touches schedules y to be zeroed unless a new press clears changeToZero first.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class controlbuttons : MonoBehaviour {
	
	private GUITexture reversebutton;
	
	private GUITexture Tilt_reversebutton;
	
	private GUITexture leftbutton;
	
	private GUITexture rightbutton;
	
	public Texture2D leftbuttonnormal;
	
	public Texture2D leftbuttonglow;
	
	public Texture2D rightbuttonnormal;
	
	public Texture2D rightbuttonglow;
	
	public Texture2D reversebuttonnormal;
	
	public Texture2D reversebuttonglow;
	
	public Texture2D  Tilt_reversebuttonnormal;
	
	public Texture2D Tilt_reversebuttonglow;
	
	private bool notExecuted = true;
	
	/// <summary>
	/// Latch shared by both reverse buttons: while false a reverse is running, and held or repeated
	/// touches cannot restart it until a waitAndAccelerate coroutine sets it back to true.
	/// </summary>
	public bool checkOnceAgain = true;
	
	/// <summary>
	/// Set true on every touch-free frame and cleared by any left or right press, which cancels a
	/// zeroing still waiting in waitBeforeChangingToZero.
	/// </summary>
	public bool changeToZero;
	
	/// <summary>
	/// Rate limit for y steps: cleared after each 0.1 step and set again by allowToChangeYEnable
	/// 0.025 s later.
	/// </summary>
	private bool allowToChangeY = true;


	
	public virtual void  Start (){
		
		
		// for manipulating of buttons state {Glow/Normal}
		reversebutton = (GUITexture)GameObject.Find("reversebutton").GetComponent(typeof(GUITexture));
		Tilt_reversebutton = (GUITexture)GameObject.Find("Tilt_reversebutton").GetComponent(typeof(GUITexture));
		leftbutton = (GUITexture)GameObject.Find("leftbutton").GetComponent(typeof(GUITexture));
		rightbutton = (GUITexture)GameObject.Find("rightbutton").GetComponent(typeof(GUITexture));
	}

	
	
	
	
	
	
	public virtual IEnumerator waitBeforeChangingToZero (){
		
		yield return new WaitForSeconds(0.05f);
		
		// The delay lets a touch in the next frames clear the flag so a brief lift does not zero
		// y. Update starts one of these coroutines on every touch-free frame, so several may be
		// pending, and each reads the flag when it wakes.
		if (changeToZero){
			
			Constant_Init.inputYacceleration = 0;
			
		}
		
	}
	
	
	
	public virtual IEnumerator waitAndAccelerate (){
		
		// After 0.5 s, forward x is restored and the latch re-armed, so a reverse lasts half a
		// second even if the finger stays down.
		yield return new WaitForSeconds(0.5f);
		
		Constant_Init.inputxacceleration = 1;

		checkOnceAgain = true;
		
		reversebutton.texture = reversebuttonnormal;
		
	}
	
	
	
	public virtual IEnumerator waitAndAccelerate_Tilt (){
		
		yield return new WaitForSeconds(0.5f);
		
		Constant_Init.inputxacceleration = 1;

		checkOnceAgain = true;
		
		Tilt_reversebutton.texture = Tilt_reversebuttonnormal;
		
	}
	
	
	
	public virtual IEnumerator allowToChangeYEnable (){
		
		yield return new WaitForSeconds(0.025f);
		
		allowToChangeY = true;

	}
	
	
	
	public virtual IEnumerator decrementToZero (){
		
		// Walks x toward zero in 0.1 steps every 0.01 s, for at most 15 steps, and stops once it
		// is no longer positive. Starting from 1, it stops after about ten steps.
		if (Constant_Init.inputxacceleration > 0){
			for(int i = 0; i < 15; i++)
			{
				Constant_Init.inputxacceleration-=0.1f;
				yield return new WaitForSeconds(0.01f);
				if (Constant_Init.inputxacceleration <= 0){
					break;
				}
				
			}
		}

		
		
	}	
	
	
	
	public virtual IEnumerator incrementToZero (){
		
		// Mirror of decrementToZero for negative x: it adds 0.1 per step until x is no longer
		// negative.
		if (Constant_Init.inputxacceleration < 0){
			for(int i = 0; i < 15; i++)
			{
				Constant_Init.inputxacceleration+=0.1f;
				yield return new WaitForSeconds(0.01f);
				if (Constant_Init.inputxacceleration >= 0){
					break;
				}
				
			}
		}

		
		
	}
	
	
	
	
	
	public virtual void  Update (){
		
		if(Input.touchCount>0)
		{
			// loop each fingers which is touching
			for(int i = 0 ; i < Input.touchCount ; i++)
			{
				// that's a touch information
				Touch touch = Input.GetTouch(i);
				
				// The else-if chain gives each touch to at most one button, checked in this order.
				if ((reversebutton.HitTest(touch.position)) && (reversebutton.enabled)){
					
					
					
					// Ended or Canceled restores x to 1 at once, even if the timed restore is
					// still pending.
					if (touch.phase == TouchPhase.Began && checkOnceAgain == true){
						
						reversebutton.texture = reversebuttonglow;
						
						checkOnceAgain = false;
						
						Constant_Init.inputxacceleration = -1;
						
						StartCoroutine(waitAndAccelerate()); 
						
					}
					
					else if (touch.phase == TouchPhase.Ended){
						
						reversebutton.texture = reversebuttonnormal;
						
						Constant_Init.inputxacceleration = 1;
						
					}
					
					else if (touch.phase == TouchPhase.Canceled){
						
						reversebutton.texture = reversebuttonnormal;
						
						Constant_Init.inputxacceleration = 1;
						
					}
					
					else{
						
						// Moved and Stationary touches also start a reverse when the latch is
						// armed, for example a finger sliding onto the button.
						if (checkOnceAgain == true){
							
							checkOnceAgain = false;
							
							Constant_Init.inputxacceleration = -1;
							
							StartCoroutine(waitAndAccelerate());
						}
					}				
					
				}
				
				
				else if ((Tilt_reversebutton.HitTest(touch.position)) && (Tilt_reversebutton.enabled)){
					
					
					
					if (touch.phase == TouchPhase.Began && checkOnceAgain == true){
						
						Tilt_reversebutton.texture = Tilt_reversebuttonglow;
						
						checkOnceAgain = false;
						
						Constant_Init.inputxacceleration = -1;
						
						StartCoroutine(waitAndAccelerate_Tilt()); 
						
					}
					
					else if (touch.phase == TouchPhase.Ended){
						
						Tilt_reversebutton.texture = Tilt_reversebuttonnormal;
						
						Constant_Init.inputxacceleration = 1;
						
					}
					
					else if (touch.phase == TouchPhase.Canceled){
						
						Tilt_reversebutton.texture = Tilt_reversebuttonnormal;
						
						Constant_Init.inputxacceleration = 1;
						
					}
					
					else{
						
						if (checkOnceAgain == true){
							
							checkOnceAgain = false;
							
							Constant_Init.inputxacceleration = -1;
							
							StartCoroutine(waitAndAccelerate_Tilt());
						}
					}				
					
				}
				
				
				
				
				
				else if ((leftbutton.HitTest(touch.position)) && (leftbutton.enabled)){
		
					if (touch.phase == TouchPhase.Began){
						leftbutton.texture = leftbuttonglow;
						
						changeToZero = false;
						
						// No step once y is at or below -1. From 0, a held finger reaches -1 after
						// ten allowed steps, roughly one per 0.025 s window.
						if ((Constant_Init.inputYacceleration <= -1)){
							
						}
						else if(allowToChangeY == true){
							
							allowToChangeY = false;
							StartCoroutine(allowToChangeYEnable());
							
							Constant_Init.inputYacceleration -= .1f;
						}
							
					}
					
					else if (touch.phase == TouchPhase.Ended){
						leftbutton.texture = leftbuttonnormal;

						// Releasing the button zeroes y immediately instead of waiting for the
						// touch-free delay.
						Constant_Init.inputYacceleration = 0;
						
					}
					
					else if (touch.phase == TouchPhase.Canceled){						
								
						leftbutton.texture = leftbuttonnormal;
						
						Constant_Init.inputYacceleration = 0;	
						
					}
					
					else if(touch.phase == TouchPhase.Stationary){	
						
						// A Stationary touch repeats the Began step, so holding the button keeps
						// ramping y.
						leftbutton.texture = leftbuttonglow;
						
						changeToZero = false;
						
						if ((Constant_Init.inputYacceleration <= -1)){
							
						}
						else if(allowToChangeY == true){
							
							allowToChangeY = false;
							StartCoroutine(allowToChangeYEnable());
							
							Constant_Init.inputYacceleration -= .1f;
						}
							
					}

					
				}
					
				else if ((rightbutton.HitTest(touch.position)) && (rightbutton.enabled)){
					
					if (touch.phase == TouchPhase.Began){
						
						rightbutton.texture = rightbuttonglow;
						
						changeToZero = false;
						
						// Mirror of the left button: y rises by 0.1 until it reaches 1.
						if (Constant_Init.inputYacceleration >= 1){
							
						}
						else if(allowToChangeY == true){
							
							allowToChangeY = false;
							StartCoroutine(allowToChangeYEnable());
							
							Constant_Init.inputYacceleration +=  .1f;
							
						}
						
							
					}
					
					else if (touch.phase == TouchPhase.Ended){
						
						rightbutton.texture = rightbuttonnormal;
			
						Constant_Init.inputYacceleration = 0;
						
					}
					
					else if (touch.phase == TouchPhase.Canceled){						
						
						rightbutton.texture = rightbuttonnormal;					

						Constant_Init.inputYacceleration = 0;	
						
					}
					
					else if(touch.phase == TouchPhase.Stationary){	
						
						rightbutton.texture = rightbuttonglow;
						
						changeToZero = false;
						
						
						if (Constant_Init.inputYacceleration >= 1){
							
						}
						else if(allowToChangeY == true){
							
							allowToChangeY = false;
							StartCoroutine(allowToChangeYEnable());
							
							Constant_Init.inputYacceleration +=  .1f;
							
						}
							
					}
					
				}
				
				
					
					
			}
			
		}
			
		else{
			
			
			// With no touches at all, the textures drop back to normal right away, but y is zeroed
			// only after the coroutine delay.
			changeToZero = true;
			StartCoroutine(waitBeforeChangingToZero());
			leftbutton.texture = leftbuttonnormal;
			rightbutton.texture = rightbuttonnormal;
		}

	}
}
