/*
 * Each frame while grounded, movement axes are scaled by a walk or run limit and sent as damped
 * animator parameters, with optional keyboard or mouse turning; Start must cache both components
 * before Update runs.
 */
using UnityEngine;

public class BasicController : MonoBehaviour
{
    public float transitionTime, speedLimit;
    public bool moveDiagonally, mouseRotate, keyboardRotate;
    private CharacterController controller;
    private Animator anim;

    public BasicController()
    {
        transitionTime = 0.25f;
        speedLimit = 1.0f;
        moveDiagonally = true;
        mouseRotate = true;
    }

    private void Start ()
    {
        controller = GetComponent<CharacterController>();
        anim = GetComponent<Animator>();
    }

    private void Update ()
    {
        if (controller.isGrounded)
        {
            if (Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift))
            {
                // Holding either Shift halves the limit, so full forward input z=1 sends zSpeed
                // 0.5.
                speedLimit = 0.5f;
            }
            else
            {
                speedLimit = 1.0f;
            }

            float x = Input.GetAxis("Horizontal");
            float z = Input.GetAxis("Vertical");

            float xSpeed = x * speedLimit;
            float zSpeed = z * speedLimit;
            // Speed uses the raw axes, not the limit, so input (1,1) gives about 1.41.
            float speed = Mathf.Sqrt((x * x) + (z * z));

            if (z != 0 && !moveDiagonally)
                xSpeed = 0.0f;

            if (z != 0 && keyboardRotate)
                transform.Rotate(Vector3.up * x);

            if (mouseRotate)
                transform.Rotate(Vector3.up * Input.GetAxis("Mouse X") * Mathf.Sign(z));

            // Each parameter eases toward its target over transitionTime instead of jumping.
            anim.SetFloat("zSpeed", zSpeed, transitionTime, Time.deltaTime);
            anim.SetFloat("xSpeed", xSpeed, transitionTime, Time.deltaTime);
            anim.SetFloat("Speed", speed, transitionTime, Time.deltaTime);
        }
    }
}
