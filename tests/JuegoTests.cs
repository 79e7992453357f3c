/*
 * Drives the game's scripts through Escena and checks saved-progress pages, the start button's
 * choice of scene, the restart, next-level and quit buttons, ball impulses and wall hits. Each
 * test gets a new instance. Its constructor clears PlayerPrefs, resets timeScale and the scene
 * name, and builds a new Escena, so nothing carries over from an earlier test.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's statics (PlayerPrefs, Time, the scene) are shared between tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JuegoTests
{
    readonly Escena escena;

    public JuegoTests()
    {
        PlayerPrefs.DeleteAll();
        Time.timeScale = 1;
        SceneManager.LoadScene(null);
        escena = new Escena();
    }

    [Fact]
    public void ListaMuestraCadaCodigoYRevelaLaSiguientePaginaAlAlcanzarElUmbral()
    {
        // Levels 1 to 5 get saved values 5 down to 1. The expected slots show 5 as three stars, 4
        // as two, 3 as one, 2 as none and 1 as open without marks. The counter is therefore 3 + 2
        // + 1 = 6, which meets the threshold of 6.
        for (int nivel = 1; nivel <= 5; nivel++)
        {
            PlayerPrefs.SetInt(nivel.ToString(), 6 - nivel);
        }
        ControladorListaPantallas lista = escena.AbrirLista(1, 6);

        Assert.Equal("6", lista.contadorEstrellas.text);
        Assert.Equal("6", lista.estrellasNextLevel.text);
        Assert.True(lista.siguienteLista.activeSelf);
        Assert.Equal(new[] { "abierto ***", "abierto **o", "abierto *oo", "abierto ooo", "abierto ...", "bloqueado ..." },
            Array.ConvertAll(new[] { 1, 2, 3, 4, 5, 6 }, n => Escena.Casilla(lista, n)));
        Assert.Equal("bloqueado ...", Escena.Casilla(lista, 15));
    }

    [Fact]
    public void ListaBajoElUmbralNoRevelaLaSiguientePagina()
    {
        // A single 5 gives three stars, one short of the threshold of 4.
        PlayerPrefs.SetInt("1", 5);
        Assert.False(escena.AbrirLista(1, 4).siguienteLista.activeSelf);
    }

    [Fact]
    public void SegundaPaginaLeeLasClaves16a30()
    {
        // Keys 15 and 31 lie outside the page's 16 to 30, so only 16 and 30 count: 3 + 2 = 5
        // stars.
        PlayerPrefs.SetInt("15", 5);
        PlayerPrefs.SetInt("16", 5);
        PlayerPrefs.SetInt("30", 4);
        PlayerPrefs.SetInt("31", 5);
        ControladorListaPantallas lista = escena.AbrirLista(16, 10);

        Assert.Equal("5", lista.contadorEstrellas.text);
        Assert.Equal("abierto ***", Escena.Casilla(lista, 1));
        Assert.Equal("abierto **o", Escena.Casilla(lista, 15));
    }

    [Theory]
    [InlineData(null, "Nivel1")]
    [InlineData("7", "Nivel7")]
    [InlineData("16", "listapantallas1-15")]
    [InlineData("31", "listapantallas16-30")]
    [InlineData("46", "listapantallas31-45")]
    [InlineData("61", "listapantallas46-60")]
    [InlineData("76", "listapantallas61-75")]
    public void BotonInicioCargaElPrimerNivelAbierto(string clave, string escenaEsperada)
    {
        // Key 3 holds 2, and key 90 holds 1 whenever clave is set, yet neither decides the scene.
        // The expected scene follows clave, or is Nivel1 when no clave is set.
        PlayerPrefs.SetInt("3", 2);
        if (clave != null)
        {
            PlayerPrefs.SetInt(clave, 1);
            PlayerPrefs.SetInt("90", 1);
        }
        escena.botones.SendMessage("BotonInicio");
        Assert.Equal(escenaEsperada, SceneManager.GetActiveScene().name);
    }

    [Theory]
    [InlineData("BotonReiniciar")]
    [InlineData("NextLevel")]
    public void ReiniciarYSiguienteNivelCarganLaEscenaYQuitanLaPausa(string manejador)
    {
        // The loss first sets timeScale to 0, so the last assertion shows that the handler
        // restored it.
        escena.Choque("Amigo");
        escena.botones.SendMessage(manejador, "Nivel3");
        Assert.Equal("Nivel3", SceneManager.GetActiveScene().name);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void SalirCierraLaAplicacion()
    {
        bool cerrada = false;
        Action alSalir = () => cerrada = true;
        Application.quitting += alSalir;
        escena.botones.SendMessage("Salir");
        // Unsubscribing means later calls to Application.Quit no longer run this closure.
        Application.quitting -= alSalir;
        Assert.True(cerrada);
    }

    [Theory]
    [InlineData("PulsacionBotonUR", 1, 1)]
    [InlineData("PulsacionBotonUL", -1, 1)]
    [InlineData("PulsacionBotonDR", 1, -1)]
    [InlineData("PulsacionBotonDL", -1, -1)]
    public void CadaBotonImpulsaLaBolaEnSuDiagonal(string manejador, int x, int y)
    {
        escena.botones.SendMessage(manejador);
        escena.botones.SendMessage(manejador);
        // Two presses at the default force of 5 add up: 2 × 5 = 10 on each axis, with the sign set
        // by the diagonal.
        Assert.Equal(2 * 5f * x, escena.bola.velocity.x);
        Assert.Equal(2 * 5f * y, escena.bola.velocity.y);
    }

    [Theory]
    [InlineData("Amigo", true)]
    [InlineData("Enemy", true)]
    [InlineData("Untagged", false)]
    public void LaParedDestruyeLoQueLaGolpeaYSoloAmigoOEnemyPierden(string tag, bool derrota)
    {
        GameObject objeto = escena.Choque(tag);
        Assert.True(objeto == null);
        Assert.Equal(derrota, escena.pantallaDerrota.activeSelf);
        Assert.Equal(derrota ? 0 : 1, Time.timeScale);
    }
}
