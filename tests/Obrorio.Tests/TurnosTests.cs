/*
 * Covers the work-shift grid on CTurnosTrabajo.aspx, its two shift forms and the modem form. The
 * constructor seeds three shifts, one of them crossing midnight, and two users after the base
 * class has emptied the tables. The grid tests read the second row's name from the rendered HTML
 * rather than assuming an order. They then fire that row's Edit, Update or Delete command by
 * posting __EVENTTARGET and __EVENTARGUMENT, as the grid's links do.
 */
using System.Text.RegularExpressions;

namespace Obrorio.Tests;

public class TurnosTests : SitioTest
{
    private const string Grid = "gridDetallesDiasNH";

    public TurnosTests()
    {
        // Noche runs from 22:00 to 06:00 and is stored as given; the grid shows the times with
        // seconds added.
        foreach (var (nombre, desde, hasta) in new[] { ("Manana", "06:00", "14:00"), ("Tarde", "14:00", "22:00"), ("Noche", "22:00", "06:00") })
            Sql("INSERT INTO TurnoTrabajo (Nombre, Descripcion, HoraInicial, HoraFinal) VALUES (@p0, @p1, @p2, @p3)", nombre, "Turno " + nombre, desde, hasta);
        Sql("INSERT INTO Usuario (UserName) VALUES (@p0), (@p1)", "ana", "luis");
    }

    /// <summary>
    /// Finds the posted name of an edit-mode text box by its title attribute, which the test
    /// matches to a column name such as Descripcion or HoraFinal.
    /// </summary>
    private static string Campo(string html, string columna) =>
        Regex.Match(html, "<input type=\"text\" value=\"([^\"]*)\" name=\"([^\"]*)\" title=\"" + columna + "\"").Groups[2].Value;

    [Fact]
    public async Task CTurnosTrabajo_lista_los_turnos_cada_uno_con_los_usuarios()
    {
        var html = await Get("CTurnosTrabajo.aspx");
        Assert.Contains("<td>Manana</td><td>Turno Manana</td><td>06:00:00</td><td>14:00:00</td>", html);
        Assert.Contains("<td>Tarde</td><td>Turno Tarde</td><td>14:00:00</td><td>22:00:00</td>", html);
        Assert.Contains("<td>Noche</td><td>Turno Noche</td><td>22:00:00</td><td>06:00:00</td>", html);
        // Each of the three shift rows carries its own user list, ending with ana then luis.
        Assert.Equal(3, Regex.Matches(html, "<option value=\"ana\">ana</option>\\s*<option value=\"luis\">luis</option>\\s*</select>").Count);
    }

    [Fact]
    public async Task Edit_y_Update_graban_lo_editado_en_la_fila()
    {
        var html = await Get("CTurnosTrabajo.aspx");
        var nombre = Regex.Matches(html, "<td>(\\w+)</td><td>Turno ")[1].Groups[1].Value;
        var edicion = await Texto(await Post("CTurnosTrabajo.aspx", html, Comando(Grid, "Edit$1")));
        // The Update link's postback target is read from the edit-mode page, so the test does not
        // depend on its generated control id.
        await Post("CTurnosTrabajo.aspx", edicion, (Campo(edicion, "Descripcion"), "Turno cambiado"), (Campo(edicion, "HoraFinal"), "23:30:00"),
            ("__EVENTTARGET", Regex.Match(edicion, "__doPostBack\\('([^']*)',''\\)\">Update<").Groups[1].Value));
        Assert.Contains($"<td>{nombre}</td><td>Turno cambiado</td><td>", await Get("CTurnosTrabajo.aspx"));
        Assert.Equal(1L, Sql("SELECT COUNT(*) FROM TurnoTrabajo WHERE Descripcion = 'Turno cambiado'"));
        // HoraFinal comes back as a time value and is compared through its string form.
        Assert.Equal("23:30:00", Sql("SELECT HoraFinal FROM TurnoTrabajo WHERE Nombre = @p0", nombre).ToString());
    }

    [Fact]
    public async Task Delete_borra_solo_la_fila()
    {
        var html = await Get("CTurnosTrabajo.aspx");
        var nombre = Regex.Matches(html, "<td>(\\w+)</td><td>Turno ")[1].Groups[1].Value;
        await Post("CTurnosTrabajo.aspx", html, Comando(Grid, "Delete$1"));
        var despues = await Get("CTurnosTrabajo.aspx");
        Assert.DoesNotContain($"<td>{nombre}</td>", despues);
        // Two of the three shifts remain, both in the grid and in the table.
        Assert.Equal(2, Regex.Matches(despues, "<td>\\w+</td><td>Turno ").Count);
        Assert.Equal(2L, Sql("SELECT COUNT(*) FROM TurnoTrabajo"));
    }

    [Fact]
    public async Task Los_formularios_de_turno_rechazan_el_nombre_vacio()
    {
        // The two forms use different required-field texts; each text must be absent on first load
        // and appear after posting an empty name.
        foreach (var (pagina, aviso) in new[] { ("TurnosTrabajo/AdminCrearTurnosTrabajo.aspx", "Campo requerido"), ("MTurnosTrabajo.aspx", "* Campo Obligatorio") })
        {
            var html = await Get(pagina);
            Assert.DoesNotContain(aviso, html);
            var vacio = await Texto(await Post(pagina, html, (P + "txtNombreTurno", ""), (P + "btnCrearDiasNH", "Crear")));
            Assert.Contains(aviso, vacio);
        }
    }

    [Fact]
    public async Task AdministrarModem_vuelve_con_los_valores_enviados()
    {
        var html = await Get("AdministrarModem.aspx");
        Assert.DoesNotContain("Módem activado correctamente", html);
        // Each field gets a distinct value, valor0 to valor5, so the check proves every box kept
        // its own value after the post.
        var campos = new[] { "txtNombrePuertoCOM", "txtBitsDatos", "txtBitsParada", "txtParidad", "txtControlFlujo", "txtVelocidadTx" }
            .Select((campo, i) => (P + campo, "valor" + i)).ToList();
        campos.Add((P + "btnActivarModem", "Activar"));
        var respuesta = await Texto(await Post("AdministrarModem.aspx", html, campos.ToArray()));
        for (int i = 0; i < 6; i++)
            Assert.Contains($"value=\"valor{i}\"", respuesta);
    }
}
