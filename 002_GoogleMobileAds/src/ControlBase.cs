/*
 * Turns mouse drags, single-touch drags and two-finger pinches into calls on virtual hooks that
 * subclasses override. A subclass calls mouseControl or control each frame. Those methods record
 * positions, scaled by CommonStatus.cameraOperation, into static CommonStatus fields, then pass to
 * flickOne or flick depending on flickOneFlg. When the press ends they reset everything through
 * releaseTap. Drag anchors and previous and current positions live in CommonStatus rather than on
 * the instance, so every controller instance reads and writes the same drag state.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ControlBase : MonoBehaviour
{
	/// <summary>
	/// Horizontal result for the current call, one of the DIRECTX_ values; flickOne overwrites it
	/// and flick clears it first.
	/// </summary>
	public int directX;
	public const int DIRECTX_NONE = 0;
	public const int DIRECTX_RIGHT = 1;
	public const int DIRECTX_LEFT = 2;
	public int directY;
	public const int DIRECTY_NONE = 0;
	public const int DIRECTY_UP = 1;
	public const int DIRECTY_DOWN = 2;
	
	/// <summary>
	/// When true, movement is read with flickOne, which uses only the change since the last frame;
	/// when false, the threshold-based flick is used.
	/// </summary>
	public bool flickOneFlg;

	/// <summary>
	/// Direction latched by flick once a drag passes its buffer. control calls the matching flick
	/// hook every frame until releseFlgSet sets it back to FLICK_DIRECT_NONE.
	/// </summary>
	public int flickDirect;
	public const int FLICK_DIRECT_NONE = 0;
	public const int FLICK_DIRECT_RIGHT = 1;
	public const int FLICK_DIRECT_LEFT = 2;
	public const int FLICK_DIRECT_UP = 3;
	public const int FLICK_DIRECT_DOWN = 4;
	

	/// <summary>
	/// While true, mouseControl and control ignore input until the current press ends.
	/// </summary>
	public bool stopSceneReleseFlg;

	/// <summary>
	/// Hook called on the frame a press begins, after startDx and startDy are recorded.
	/// </summary>
	virtual public void tap()
	{
	}

	/// <summary>
	/// Hook called from releaseTap after all drag state has been reset.
	/// </summary>
	virtual public void relese()
	{
	}

	/// <summary>
	/// Hook called by control on every Moved touch frame, after flick or flickOne, while difMDx and
	/// difMDy hold the unscaled movement since the last frame.
	/// </summary>
	virtual public void mFlick()
	{
	}

	/// <summary>
	/// Compares the current position with the previous frame's and calls at most one horizontal and
	/// one vertical hook, with no threshold. For example, preDx 100 and newDx 105 give
	/// DIRECTX_RIGHT and a call to flickRight. A larger y gives DIRECTY_DOWN here, which is the
	/// opposite of the mapping in flick.
	/// </summary>
	public void flickOne()
	{
		if (CommonStatus.newDx > CommonStatus.preDx)
		{
			directX = DIRECTX_RIGHT;
		}
		else if (CommonStatus.newDx < CommonStatus.preDx)
		{
			directX = DIRECTX_LEFT;
		}
		else
		{
			directX = DIRECTX_NONE;
		}

		if (CommonStatus.newDy > CommonStatus.preDy)
		{
			directY = DIRECTY_DOWN;
		}
		else if (CommonStatus.newDy < CommonStatus.preDy)
		{
			directY = DIRECTY_UP;
		}
		else
		{
			directY = DIRECTY_NONE;
		}


		switch (directX)
		{
			case DIRECTX_NONE:
				break;
			case DIRECTX_RIGHT:
				flickRight();
				break;
			case DIRECTX_LEFT:
				flickLeft();
				break;
		}
		
		switch (directY)
		{
			case DIRECTY_NONE:
				break;
			case DIRECTY_UP:
				flickUp();
				break;
			case DIRECTY_DOWN:
				flickDown();
				break;
		}

	}

	/// <summary>
	/// Called by flick when a drag passes dragBufferX2 or dragBufferY2 but not the main buffer;
	/// that branch also sets draggingX or draggingY, which locks the other axis out.
	/// </summary>
	virtual public void flickStartRight()
	{
	}
	virtual public void flickStartLeft()
	{
	}

	virtual public void flickStartUp()
	{
	}
	virtual public void flickStartDown()
	{
	}


	/// <summary>
	/// Measures displacement from the anchor startDx/startDy and, once it passes a buffer, locks
	/// that axis and reports a direction. Each axis block runs only while the other axis is not
	/// dragging, and setting a direction always sets that axis's dragging flag. So at most one of
	/// directX and directY is set per call, and the first axis to pass its buffer keeps the lock
	/// until release.
	/// </summary>
	public void flick()
	{
		directX = DIRECTX_NONE;
		directY = DIRECTY_NONE;
		if (!CommonStatus.draggingY && CommonStatus.newDx < CommonStatus.startDx)
		{
			// If the finger reverses against the drag, the anchor moves to the current position,
			// so displacement is measured from the turn.
			if (CommonStatus.preDx < CommonStatus.newDx)
			{
				//びゅーっと操作
				CommonStatus.startDx = Input.mousePosition.x * CommonStatus.cameraOperation;
			}

			// Movement toward smaller x sets DIRECTX_RIGHT. For example, startDx 500, newDx 420
			// and dragBufferX 50 give -80 < -50, so the drag locks to X.
			if (CommonStatus.newDx - CommonStatus.startDx < -CommonStatus.dragBufferX)
			{
				CommonStatus.draggingX = true;
				directX = DIRECTX_RIGHT;
			}
			else if (CommonStatus.newDx - CommonStatus.startDx < -CommonStatus.dragBufferX2)
			{
				CommonStatus.draggingX = true;
				flickStartRight();
			}
		}
		
		if (!CommonStatus.draggingY && CommonStatus.newDx > CommonStatus.startDx)
		{

			if (CommonStatus.preDx > CommonStatus.newDx)
			{
				//びゅーっと操作
				CommonStatus.startDx = Input.mousePosition.x * CommonStatus.cameraOperation;
			}

			// Movement toward larger x sets DIRECTX_LEFT, mirroring the block above.
			if (CommonStatus.newDx - CommonStatus.startDx > CommonStatus.dragBufferX)
			{
				CommonStatus.draggingX = true;
				directX = DIRECTX_LEFT;
			}
			else if (CommonStatus.newDx - CommonStatus.startDx > CommonStatus.dragBufferX2)
			{
				CommonStatus.draggingX = true;
				flickStartLeft();
			}
		}
				
		
		if (!CommonStatus.draggingX && CommonStatus.newDy < CommonStatus.startDy)
		{
			if (CommonStatus.preDy < CommonStatus.newDy)
			{
				//びゅーっと操作
				CommonStatus.startDy = Input.mousePosition.y * CommonStatus.cameraOperation;
				// Returning here skips the dispatch below. This block only runs while draggingX is
				// false, so no horizontal direction was set in this call.
				return;
			}

			// Movement toward smaller y sets DIRECTY_DOWN, and movement toward larger y sets
			// DIRECTY_UP.
			if (CommonStatus.newDy - CommonStatus.startDy < -CommonStatus.dragBufferY)
			{
				CommonStatus.draggingY = true;
				directY = DIRECTY_DOWN;
			}
			else if (CommonStatus.newDy - CommonStatus.startDy < -CommonStatus.dragBufferY2)
			{
				CommonStatus.draggingY = true;
				flickStartDown();
			}
		}
		
		if (!CommonStatus.draggingX && CommonStatus.newDy > CommonStatus.startDy)
		{
			if (CommonStatus.preDy > CommonStatus.newDy)
			{
				//びゅーっと操作
				CommonStatus.startDy = Input.mousePosition.y * CommonStatus.cameraOperation;
			}

			if (CommonStatus.newDy - CommonStatus.startDy > CommonStatus.dragBufferY)
			{
				CommonStatus.draggingY = true;
				directY = DIRECTY_UP;
			}
			else if (CommonStatus.newDy - CommonStatus.startDy > CommonStatus.dragBufferY2)
			{
				CommonStatus.draggingY = true;
				flickStartUp();
			}
		}


		// Latches flickDirect and calls the sFlick hook; control then repeats the matching flick
		// hook every frame based on flickDirect.
		switch (directX)
		{
			case DIRECTX_NONE:
				break;
			case DIRECTX_RIGHT:
				flickDirect = FLICK_DIRECT_RIGHT;
				sFlickRight();
				break;
			case DIRECTX_LEFT:
				flickDirect = FLICK_DIRECT_LEFT;
				sFlickLeft();
				break;
		}
		
		switch (directY)
		{
			case DIRECTY_NONE:
				break;
			case DIRECTY_UP:
				flickDirect = FLICK_DIRECT_UP;
				sFlickUp();
				break;
			case DIRECTY_DOWN:
				flickDirect = FLICK_DIRECT_DOWN;
				sFlickDown();
				break;
		}

	}

	/// <summary>
	/// sFlick hooks fire from flick on every frame the displacement stays past dragBufferX or
	/// dragBufferY, not just the first.
	/// </summary>
	virtual public void sFlickUp()
	{
	}

	virtual public void sFlickRight()
	{
	}

	virtual public void sFlickDown()
	{
	}


	virtual public void sFlickLeft()
	{
	}

	/// <summary>
	/// Called by flickOne on each frame of movement, and by control on every frame while
	/// flickDirect is set.
	/// </summary>
	virtual public void flickUp()
	{
	}
	
	virtual public void flickRight()
	{
	}

	
	virtual public void flickDown()
	{
	}
	
	virtual public void flickLeft()
	{
	}


	public void stopSceneRelese()
	{
		stopSceneReleseFlg = true;
	}

	/// <summary>
	/// Mouse counterpart of control, reading button 0; it does not call mFlick or replay
	/// flickDirect.
	/// </summary>
	public void mouseControl()
	{		
		// After stopSceneRelese, input is ignored until the button comes up, so a held press
		// cannot leak into the next screen; the release then resets the drag.
		if (stopSceneReleseFlg)
		{
			if (Input.GetMouseButtonUp(0))
			{
				stopSceneReleseFlg = false;
				releaseTap();
			}
			return;
		}

		// Release is handled before a new press, so an up and a down in the same frame leave fresh
		// state.
		if (Input.GetMouseButtonUp (0)) {
			releaseTap ();
		}
		
		if (Input.GetMouseButtonDown(0))
		{
			CommonStatus.startDx = Input.mousePosition.x * CommonStatus.cameraOperation;
			CommonStatus.startDy = Input.mousePosition.y * CommonStatus.cameraOperation;
			tap();
		}

		// GetMouseButton is also true on the press frame, so flick runs at once with newDx equal
		// to startDx and therefore no displacement.
		if (Input.GetMouseButton(0))
		{
			CommonStatus.newDx = Input.mousePosition.x * CommonStatus.cameraOperation;
			CommonStatus.newDy = Input.mousePosition.y * CommonStatus.cameraOperation;
			if(flickOneFlg){
				flickOne();
			}else{
				flick();
			}
			// Stored after the flick step, so the next frame's comparisons and reversal checks see
			// this frame's position.
			CommonStatus.preDx = CommonStatus.newDx;
			CommonStatus.preDy = CommonStatus.newDy;
		}
	}


	/// <summary>
	/// For touch input, one finger drives tap, drag and release like mouseControl, plus unscaled MD
	/// tracking for mFlick. Two fingers drive pinch detection. The flickDirect switch at the end
	/// runs every frame, whatever the touch count.
	/// </summary>
	public void control()
	{		

		// The wait for release only checks frames with exactly one touch; with zero or two
		// touches, handling falls through.
		if(Input.touchCount == 1 && stopSceneReleseFlg){
			if((Input.GetTouch(0).phase == TouchPhase.Ended) || (Input.GetTouch(0).phase == TouchPhase.Canceled)){
				stopSceneReleseFlg = false;
				releaseTap();
			}
			return;
		}

		if (Input.touchCount == 1)
		{

			//TouchPhase.Began	指が触れたフレーム。	
			//TouchPhase.Moved	指が画面上を動くフレーム。	
			//TouchPhase.Stationary	指が画面に触れているが動いていないフレーム。	
			//TouchPhase.Ended	指が画面から離れたフレーム。	
			//TouchPhase.Canceled	システムがタッチを追跡しないことを決めたフレーム。(実環境ではフリックした際に得られる事が多い)
			
			if (Input.GetTouch(0).phase == TouchPhase.Began)
			{
				CommonStatus.startDx = Input.GetTouch(0).position.x * CommonStatus.cameraOperation;
				CommonStatus.startDy = Input.GetTouch(0).position.y * CommonStatus.cameraOperation;

				// MD values are raw touch coordinates without cameraOperation scaling.
				CommonStatus.startMDx = Input.GetTouch(0).position.x;
				CommonStatus.startMDy = Input.GetTouch(0).position.y;
				CommonStatus.preMDx = CommonStatus.startMDx;
				CommonStatus.preMDy = CommonStatus.startMDy;
				CommonStatus.difMDx = 0;
				CommonStatus.difMDy = 0;
				CommonStatus.mDraging = true;


				tap();
			}

			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				CommonStatus.newDx = Input.mousePosition.x * CommonStatus.cameraOperation;
				CommonStatus.newDy = Input.mousePosition.y * CommonStatus.cameraOperation;

				CommonStatus.newMDx = Input.GetTouch(0).position.x;
				CommonStatus.newMDy = Input.GetTouch(0).position.y;
				// difMDx is the movement since the last frame; for example, preMDx 200 and newMDx
				// 212 give 12.
				CommonStatus.difMDx = CommonStatus.newMDx - CommonStatus.preMDx;
				CommonStatus.difMDy = CommonStatus.newMDy- CommonStatus.preMDy;

				if(flickOneFlg){
					flickOne();
				}else{
					flick();
				}
				mFlick();
				CommonStatus.preDx = CommonStatus.newDx;
				CommonStatus.preDy = CommonStatus.newDy;

				CommonStatus.preMDx = CommonStatus.newMDx;
				CommonStatus.preMDy = CommonStatus.newMDy;
			}
			
			if (Input.GetTouch(0).phase == TouchPhase.Ended ||
			    Input.GetTouch(0).phase == TouchPhase.Canceled)
			{
				releaseTap();
			}
		}else if(Input.touchCount == 2){

			Touch tc1 = Input.GetTouch(0);
			Touch tc2 = Input.GetTouch(1);
			
			// When a second finger lands, the pinch frame counter resets and both start positions
			// are recorded; these fix which finger is on which side.
			if (tc2.phase == TouchPhase.Began)
			{
				CommonStatus.pinchBufCnt = 0;
				CommonStatus.startPx1 = tc1.position.x;
				CommonStatus.startPy1 = tc1.position.y;
				
				CommonStatus.startPx2 = tc2.position.x;
				CommonStatus.startPy2 = tc2.position.y;
			}else if(tc1.phase == TouchPhase.Moved || tc1.phase == TouchPhase.Stationary){
				if (tc2.phase == TouchPhase.Moved || tc2.phase == TouchPhase.Stationary)
				{
					CommonStatus.pinchBufCnt++;
					CommonStatus.newPx1 = tc1.position.x;
					CommonStatus.newPy1 = tc1.position.y;
					CommonStatus.newPx2 = tc2.position.x;
					CommonStatus.newPy2 = tc2.position.y;

					// Pinch is judged only after more than pinchBufferX two-finger frames. If
					// finger 1 started left of finger 2, finger 1 moving right while finger 2
					// moves left counts as pinch-in. For example, startPx1 100 and startPx2 300,
					// with finger 1 going from 120 to 130 and finger 2 from 280 to 270, calls
					// pinchInX.
					if(CommonStatus.pinchBufCnt > CommonStatus.pinchBufferX){
						if(CommonStatus.startPx1 < CommonStatus.startPx2){
							if(CommonStatus.prePx1 < CommonStatus.newPx1 && CommonStatus.prePx2 > CommonStatus.newPx2){
								//ピンチインX

								CommonStatus.pinchingX = true;
								pinchInX();
							}else if(CommonStatus.prePx1 > CommonStatus.newPx1 && CommonStatus.prePx2 < CommonStatus.newPx2){
								//ピンチアウトX
								
								CommonStatus.pinchingX = true;
								pinchOutX();
							}
						}else if(CommonStatus.startPx1 > CommonStatus.startPx2){
							if(CommonStatus.prePx1 > CommonStatus.newPx1 && CommonStatus.prePx2 < CommonStatus.newPx2){
								//ピンチインX
								
								CommonStatus.pinchingX = true;
								pinchInX();
							}else if(CommonStatus.prePx1 < CommonStatus.newPx1 && CommonStatus.prePx2 > CommonStatus.newPx2){
								//ピンチアウトX
								
								CommonStatus.pinchingX = true;
								pinchOutX();
							}
						}else{

							// Fingers that started at the same x clear pinchingX; nothing else in
							// this class clears it.
							CommonStatus.pinchingX = false;
						}
					}

					// Same test on the y axis, using pinchBufferY.
					if(CommonStatus.pinchBufCnt > CommonStatus.pinchBufferY){
						if(CommonStatus.startPy1 < CommonStatus.startPy2){
							if(CommonStatus.prePy1 < CommonStatus.newPy1 && CommonStatus.prePy2 > CommonStatus.newPy2){
								//ピンチインY
								
								CommonStatus.pinchingY = true;
								pinchInY();
							}else if(CommonStatus.prePy1 > CommonStatus.newPy1 && CommonStatus.prePy2 < CommonStatus.newPy2){
								//ピンチアウトY
								
								CommonStatus.pinchingY = true;
								pinchOutY();
							}
						}else if(CommonStatus.startPy1 > CommonStatus.startPy2){
							if(CommonStatus.prePy1 > CommonStatus.newPy1 && CommonStatus.prePy2 < CommonStatus.newPy2){
								//ピンチインY
								
								CommonStatus.pinchingY = true;
								pinchInY();
							}else if(CommonStatus.prePy1 < CommonStatus.newPy1 && CommonStatus.prePy2 > CommonStatus.newPy2){
								//ピンチアウトY
								
								CommonStatus.pinchingY = true;
								pinchOutY();
							}
						}else{
							
							CommonStatus.pinchingY = false;
						}
					}
				}
			}



			// Previous positions update on every two-finger frame, including the Began frame, so
			// the first comparison has valid values.
			CommonStatus.prePx1 = tc1.position.x;
			CommonStatus.prePy1 = tc1.position.y;
			CommonStatus.prePx2 = tc2.position.x;
			CommonStatus.prePy2 = tc2.position.y;

		}

		// Repeats the latched direction hook every frame until release resets flickDirect.
		switch (flickDirect)
		{
			case FLICK_DIRECT_NONE:
				break;
			case FLICK_DIRECT_RIGHT:
				flickRight();
				break;
			case FLICK_DIRECT_LEFT:
				flickLeft();
				break;
			case FLICK_DIRECT_UP:
				flickUp();
				break;
			case FLICK_DIRECT_DOWN:
				flickDown();
				break;
		}

	}

	/// <summary>
	/// Clears all drag state and flickDirect, so the next press starts with both axes unlocked;
	/// pinch fields are left as they are.
	/// </summary>
	public void releseFlgSet()
	{
		CommonStatus.draggingX = false;
		CommonStatus.draggingY = false;
		CommonStatus.startDx = 0f;
		CommonStatus.startDy = 0f;
		CommonStatus.preDx = 0f;
		CommonStatus.preDy = 0f;
		CommonStatus.newDx = 0f;
		CommonStatus.newDy = 0f;

		
		CommonStatus.mDraging = false;
		CommonStatus.startMDx = 0;
		CommonStatus.startMDy = 0;
		CommonStatus.preMDx = 0;
		CommonStatus.preMDy = 0;
		CommonStatus.newMDx = 0;
		CommonStatus.newMDy = 0;
		CommonStatus.difMDx = 0;
		CommonStatus.difMDy = 0;

		flickDirect = FLICK_DIRECT_NONE;
	}

	/// <summary>
	/// Resets state before calling relese, so the override sees a cleared drag.
	/// </summary>
	public void releaseTap(){
		releseFlgSet();
		relese();
	}

	
	/// <summary>
	/// The default pinch hooks only print a label.
	/// </summary>
	virtual public void pinchInX(){
		print ("ピンチインX");
	}
	
	virtual public void pinchOutX(){
		print ("ピンチアウトX");
	}
	
	virtual public void pinchInY(){
		print ("ピンチインY");
	}
	
	virtual public void pinchOutY(){
		print ("ピンチアウトY");
	}


}
