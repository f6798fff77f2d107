/*
 * Each frame, reads the first or second player's input axes, reduces each to -1, 0 or 1, mirrors
 * the sprite and sets the movement animation; FixedUpdate turns these directions into velocity.
 */
using UnityEngine;

public class PlayerMovements: MonoBehaviour
{
    Rigidbody2D rb;
    Animator animator;
    [SerializeField]
    private int MovementSpeed;
    [SerializeField]
    private bool isPlayer2;
    float x;
    float y;
    /// <summary>
    /// Direction signs written in Update and read by FixedUpdate.
    /// </summary>
    int xMove;
    int yMove;
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if(isPlayer2 == false)
        {
            x = Input.GetAxis("Horizontal");
            y = Input.GetAxis("Vertical");
        }
        else if(isPlayer2 == true)
        {
            x = Input.GetAxis("P2 Horizontal");
            y = Input.GetAxis("P2 Vertical");
        }
        // Only the sign is kept, so an axis value of 0.3 moves as fast as 1.0.
        if(x > 0)
        {
            xMove = 1;
        }
        else if(x < 0)
        {
            xMove = -1;
        }
        else
        {
            xMove = 0;
        }
        if (y > 0)
        {
            yMove = 1;
        }
        else if (y <0)
        {
            yMove = -1;
        }
        else
        {
            yMove = 0;
        }
        if (xMove != 0 || yMove != 0)
        {
            // The sprite mirrors only for leftward input, so purely vertical movement uses the
            // positive x scale.
            if(xMove >= 0)
            {
                transform.localScale = new Vector3(0.22f, 0.22f, 0.75f);
            }else
            {
                transform.localScale = new Vector3(-0.22f, 0.22f, 0.75f);
            }
            animator.SetBool("isMove", true);
        }
        else if(xMove == 0 || yMove == 0)
        {
            animator.SetBool("isMove", false);
        }

    }

    private void FixedUpdate()
    {
        // Diagonal input gives (1,1), about 1.41 times MovementSpeed.
        rb.velocity = new Vector2(xMove, yMove) * MovementSpeed;
    }
}
