/*
 * Pushes the ball along one of four diagonals. Each method adds an instant impulse of
 * fuerzaImpulso on both axes, with the signs choosing right or left and up or down, so repeated
 * presses add up.
 */
using UnityEngine;

public class MovimientoBola : MonoBehaviour
{
    public Rigidbody2D bola;
    public float fuerzaImpulso = 5;

    public void ImpulsarBolaUR()
    {
        bola.AddForce(new Vector2(fuerzaImpulso, fuerzaImpulso), ForceMode2D.Impulse);
    }

    public void ImpulsarBolaUL()
    {
        bola.AddForce(new Vector2(-fuerzaImpulso, fuerzaImpulso), ForceMode2D.Impulse);
    }

    public void ImpulsarBolaDR()
    {
        bola.AddForce(new Vector2(fuerzaImpulso, -fuerzaImpulso), ForceMode2D.Impulse);
    }

    public void ImpulsarBolaDL()
    {
        bola.AddForce(new Vector2(-fuerzaImpulso, -fuerzaImpulso), ForceMode2D.Impulse);
    }
}
