/*
 * A drag-driven on-screen stick that both feeds cross-platform virtual axes and moves the player
 * directly. OnDrag clamps the handle to MovementRange pixels around its start point, and
 * UpdateVirtualAxes turns the offset into a −1..1 vector kept in BackupPosition. Update reads that
 * vector each frame to face, move or idle the player. Player.AutoSet acts as a small state:
 * horizontal input turns 0 into 1, the end of Update turns 1 into 2, and only 2 lets movement run.
 * OnEnable and OnDisable register and remove the virtual axes as a pair.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityStandardAssets.CrossPlatformInput
{
    public class Joystick : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IDragHandler, IPointerClickHandler
    {
        public enum AxisOption
        {
            // Options for which axes to use

            Both, // Use both
            OnlyHorizontal, // Only horizontal
            OnlyVertical // Only vertical
        }

        public int MovementRange = 40;
        public AxisOption axesToUse = AxisOption.Both; // The options for the axes that the still will use
        public string horizontalAxisName = "Horizontal"; // The name given to the horizontal axis for the cross platform input
        public string verticalAxisName = "Vertical";
        Transform PlayerTr;
        GameObject PlayerObj;
        Vector3 m_StartPos;
        Vector3 BackupPosition;
        float JoyAtkRange;

        Vector3 prevPos;
        bool posCheck;
        float Sec;
        public GameObject JoyObj;
        bool m_UseX; // Toggle for using the x axis
        bool m_UseY; // Toggle for using the Y axis
        CrossPlatformInputManager.VirtualAxis m_HorizontalVirtualAxis; // Reference to the joystick in the cross platform input
        CrossPlatformInputManager.VirtualAxis m_VerticalVirtualAxis; // Reference to the joystick in the cross platform input

        private void OnEnable()
        {
            CreateVirtualAxes();
        }

        void Start()
        {
            // Scales the drag radius from a 720-pixel-high reference, so 40 on a 1080 screen
            // becomes 60. prevPos keeps the start spot for restoring the stick after it is hidden.
            MovementRange = (int)(40 * (Screen.height / 720.0f));
            m_StartPos = transform.position;
            PlayerTr = GameObject.FindWithTag("Player").GetComponent<Transform>();
            PlayerObj = GameObject.FindWithTag("Player").GetComponent<global::Player>().gameObject;
            prevPos = transform.position;
        }
        /// <summary>
        /// Sets the shared auto-button flag to 1 and, during guide step4, advances the tutorial to
        /// step5 and saves it.
        /// </summary>
        public void Click()
        {
            global::AutoButtonOnOff.PressCheck = 1;
            if (global::GuideCtr.GuideState == (int)GuideCtr.Guide.step4)
            {
                global::GuideCtr.GuideState = (int)GuideCtr.Guide.step5;
                PlayerPrefs.SetInt("GUIDESTATE", (int)GuideCtr.Guide.step5);
                PlayerPrefs.Save();
            }
        }
        // Update is called once per frame
        void Update()
        {
            // Scene 3 and any active skill stop the stick from affecting the player for that
            // frame.
            if (global::GameMgr.SceneCheck == 3) return;
            if (PlayerObj.GetComponent<global::Player>().Skill1Use == 1 || PlayerObj.GetComponent<global::Player>().Skill2Use == 1 ||
                PlayerObj.GetComponent<global::Player>().Skill3Use == 1 || PlayerObj.GetComponent<global::Player>().Skill4Use == 1)
            {
                return;
            }

            
            // When the side menu flag is 1, the stick is moved off-screen and hidden. When the
            // flag goes to -1, the stick is restored once, and posCheck stops repeated restores.
            if (global::SideUICtr.PressCheck1 == 1)
            {
                transform.position = new Vector3(-150, 0, 0);
                JoyObj.SetActive(false);
                posCheck = false;
            }
            else if(global::SideUICtr.PressCheck1 == -1 && posCheck == false)
            {
                transform.position = prevPos;
                posCheck = true;
                JoyObj.SetActive(true);
            }
            
            // A positive x offset means the handle is left of its start, and the player faces that
            // way with Flip(1); a negative offset uses Flip(0). The first input also lifts AutoSet
            // from 0 to 1.
            if (BackupPosition.x > 0)
            {
                 PlayerObj.GetComponent<global::Player>().Flip(1);
                PlayerObj.GetComponent<global::Player>().StateFlip = 1;
                if (PlayerObj.GetComponent<global::Player>().AutoSet == 0)
                {
                    PlayerObj.GetComponent<global::Player>().AutoSet = 1;
                }
            }
            else if (BackupPosition.x < 0)
            {
                 PlayerObj.GetComponent<global::Player>().Flip(0);
                PlayerObj.GetComponent<global::Player>().StateFlip = 0;
                if (PlayerObj.GetComponent<global::Player>().AutoSet == 0)
                {
                    PlayerObj.GetComponent<global::Player>().AutoSet = 1;
                }
            }
            // Movement is skipped while the offset lies inside ±JoyAtkRange on both axes.
            // Otherwise, with AutoSet 2 and the attack button up, the player steps toward a point
            // one offset away.
            if (BackupPosition.x >= -JoyAtkRange && BackupPosition.x <= JoyAtkRange && BackupPosition.y <= JoyAtkRange && BackupPosition.y >= -JoyAtkRange
                && PlayerObj.GetComponent<global::Player>().AutoSet==2)
            {
            }
            else
            {
                if (PlayerObj.GetComponent<global::Player>().AutoSet == 2&&!global::AttackButton.isDownCheck)
                {
                    // The target is x − offset.x and y + offset.y, so dragging right 40 pixels at
                    // range 40 gives offset.x −1 and a target one unit to the right. The step per
                    // frame is smoothDeltaTime times run speed plus its upgrade bonus.
                    PlayerTr.position = Vector3.MoveTowards(PlayerTr.position,
                     new Vector3(PlayerTr.position.x - BackupPosition.x, (PlayerTr.position.y - (BackupPosition.y * -1))
                    , PlayerTr.position.z - BackupPosition.z)
                   , (Time.smoothDeltaTime * ((float)global::Player.PlayerSat.RUNSPEED + (float)global::CharacterUpgrade.UpgradeRUNSPEED)));
                    // Keeps the player inside the arena: x in −5.1..5.18 and y in −1.65..0.68.
                    if (PlayerTr.position.x > 5.18f)
                    {
                        PlayerTr.position = new Vector3(5.18f, PlayerTr.position.y
                       , PlayerTr.position.z);
                    }
                    if (PlayerTr.position.x < -5.1f)
                    {
                        PlayerTr.position = new Vector3(-5.1f, PlayerTr.position.y
                             , PlayerTr.position.z);
                    }
                    if (PlayerTr.position.y < -1.65f)
                    {
                        PlayerTr.position = new Vector3(PlayerTr.position.x, -1.65f
                         , PlayerTr.position.z);
                    }
                    if (PlayerTr.position.y > 0.68f)
                    {
                        PlayerTr.position = new Vector3(PlayerTr.position.x, 0.68f
                      , PlayerTr.position.z);
                    }
                    // Moving resets the idle timer.
                    Sec = 0;
                    PlayerObj.GetComponent<global::Player>()._animator.SetTrigger("run");
                }
                           
            }
            // With the handle centred, a living player in AutoSet 2 plays the wait animation (only
            // above 1 HP), and after 10 seconds of idling the auto-button flag is set to -1.
            if(BackupPosition.y == 0 && BackupPosition.x == 0)
            {
                if (PlayerObj.GetComponent<global::Player>().AutoSet == 2 && !global::AttackButton.isDownCheck&&global::Player.bPlayerDie==false)
                {
                    PlayerTr.position -= new Vector3(0, 0, 0);
                    if ((float)global::Player.PlayerSat.HP > 1&& global::Player.bPlayerDie==false)
                    {
                        PlayerObj.GetComponent<global::Player>()._animator.SetTrigger("wait");
                    }

                    Sec += Time.deltaTime;
                    if (Sec >= 10)
                    {
                        Sec = 0;
                        global::AutoButtonOnOff.PressCheck = -1;
                    }

                }
            }
            // Promoting 1 to 2 only at the end delays movement until the frame after the first
            // input.
            if (PlayerObj.GetComponent<global::Player>().AutoSet == 1)
            {
                PlayerObj.GetComponent<global::Player>().AutoSet = 2;
            }
        }

        /// <summary>
        /// The offset is start minus handle position, with y negated and divided by MovementRange.
        /// The horizontal axis receives −x, so both axes read positive for right and up.
        /// </summary>
        void UpdateVirtualAxes(Vector3 value)
        {
            var delta = m_StartPos - value;
            delta.y = -delta.y;
            delta /= MovementRange;
            BackupPosition = delta;
            if (m_UseX)
            {
                m_HorizontalVirtualAxis.Update(-delta.x);
            }

            if (m_UseY)
            {
                m_VerticalVirtualAxis.Update(delta.y);
            }
        }

        void CreateVirtualAxes()
        {
            // set axes to use
            m_UseX = (axesToUse == AxisOption.Both || axesToUse == AxisOption.OnlyHorizontal);
            m_UseY = (axesToUse == AxisOption.Both || axesToUse == AxisOption.OnlyVertical);

            // create new axes based on axes to use
            if (m_UseX)
            {
                m_HorizontalVirtualAxis = new CrossPlatformInputManager.VirtualAxis(horizontalAxisName);
                CrossPlatformInputManager.RegisterVirtualAxis(m_HorizontalVirtualAxis);
            }
            if (m_UseY)
            {
                m_VerticalVirtualAxis = new CrossPlatformInputManager.VirtualAxis(verticalAxisName);
                CrossPlatformInputManager.RegisterVirtualAxis(m_VerticalVirtualAxis);
            }
        }


        /// <summary>
        /// Each enabled axis is clamped separately in whole pixels, so the handle moves within a
        /// square, not a circle; a disabled axis stays at its start coordinate.
        /// </summary>
        public void OnDrag(PointerEventData data)
        {
            Vector3 newPos = Vector3.zero;

            if (m_UseX)
            {
                int delta = (int)(data.position.x - m_StartPos.x);
                delta = Mathf.Clamp(delta, -MovementRange, MovementRange);
                newPos.x = delta;
            }

            if (m_UseY)
            {
                int delta = (int)(data.position.y - m_StartPos.y);
                delta = Mathf.Clamp(delta, -MovementRange, MovementRange);
                newPos.y = delta;
            }
            transform.position = new Vector3(m_StartPos.x + newPos.x, m_StartPos.y + newPos.y, m_StartPos.z + newPos.z);
            UpdateVirtualAxes(transform.position);
        }

        public void OnPointerClick(PointerEventData data)
        {
	
        }

        /// <summary>
        /// Releasing snaps the handle back and zeroes the offset, which sends Update into its idle
        /// branch.
        /// </summary>
        public void OnPointerUp(PointerEventData data)
        {
            transform.position = m_StartPos;
            UpdateVirtualAxes(m_StartPos);
        }


        public void OnPointerDown(PointerEventData data) { }

        /// <summary>
        /// Removes the axes that OnEnable registered, chosen by the same m_UseX and m_UseY flags.
        /// </summary>
        void OnDisable()
        {
            // remove the joysticks from the cross platform input
            if (m_UseX)
            {
                m_HorizontalVirtualAxis.Remove();
            }
            if (m_UseY)
            {
                m_VerticalVirtualAxis.Remove();
            }
        }
    }
}
