using UnityEngine;

public partial class BasicController : MonoBehaviour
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
                speedLimit = 0.5f;
            }
            else
            {
                speedLimit = 1.0f;
            }

            float y = Input.GetAxis("Horizontal");
            float z = Input.GetAxis("Vertical");

            float x = y * speedLimit;          //NEW! - Implement speedLimit
            float zSpeed = z * speedLimit;     //NEW! - Implement speedLimit
            float speed = Mathf.Sqrt((y * y) + (z * z));

            if (z != 0 && !moveDiagonally)
                x = 0.0f;

            if (z != 0 && keyboardRotate)
                transform.Rotate(Vector3.up * y);

            if (mouseRotate)
                transform.Rotate(Vector3.up * Input.GetAxis("Mouse X") * Mathf.Sign(z));

            anim.SetFloat("zSpeed", zSpeed, transitionTime, Time.deltaTime);
            anim.SetFloat("xSpeed", x, transitionTime, Time.deltaTime);
            anim.SetFloat("Speed", speed, transitionTime, Time.deltaTime);
        }
    }
}
