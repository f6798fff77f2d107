using UnityEngine;

public class randomShipSprite : MonoBehaviour
{
    SpriteRenderer spriteRenderer;
    public OrdersManager ordersManager;

    public Sprite[] sprites;
    // Start is called before the first frame update
    void Start()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();
    }
    
    public void RandomSprite()
    {
        // Integer Range excludes its maximum, so indices run 0..Length-1; sprites must be
        // non-empty.
        spriteRenderer.sprite = sprites[Random.Range(0, sprites.Length)];
    }
}
