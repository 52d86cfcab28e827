/*
 * Drives the zone list CZonas.aspx and the zone form MZonas.aspx over HTTP, checking both the HTML
 * and the Zona table. The tests seed two zones, fetch a page, then post it back with chosen fields
 * or grid commands. Deletion is tested both for a zone with no references and for zones referenced
 * from EncargadoZona and Gabinete. In the referenced case the page must name the cause and keep
 * the row.
 */
using System.Net;

namespace Obrorio.Tests;

public class ZonasTests : SitioTest
{
    /// <summary>
    /// The names sort as Norte then Sur, so grid row 0 is Norte and row 1 is Sur.
    /// </summary>
    private static void DosZonas()
    {
        Sql("INSERT INTO Zona (Nombre, Descripcion, IdentificadorZona) VALUES (@p0, @p1, @p2)", "Norte", "Sector norte", "ZN-01");
        Sql("INSERT INTO Zona (Nombre, Descripcion, IdentificadorZona) VALUES (@p0, @p1, @p2)", "Sur", "Sector sur", "ZS-02");
    }

    /// <summary>
    /// Zone ids are generated by the database, so they are looked up by name.
    /// </summary>
    private static long Id(string nombre) => Convert.ToInt64(Sql("SELECT Id FROM Zona WHERE Nombre = @p0", nombre));

    [Fact]
    public async Task CZonas_lista_las_zonas_con_su_cuenta_y_el_aviso_de_grabado()
    {
        DosZonas();
        var html = await Get("CZonas.aspx");
        Assert.Contains("<td>Norte</td><td>Sector norte</td><td>ZN-01</td>", html);
        Assert.Contains("<td>Sur</td><td>Sector sur</td><td>ZS-02</td>", html);
        Assert.Contains("Total registros encontrados: 2", html);
        Assert.DoesNotContain("Zona grabada correctamente", html);
        Assert.Contains("Zona grabada correctamente", await Get("CZonas.aspx?Opr=OK"));
    }

    [Fact]
    public async Task Buscar_lista_solo_las_zonas_que_contienen_el_texto_y_rechaza_el_vacio()
    {
        DosZonas();
        var html = await Get("CZonas.aspx");
        // Only Norte contains "ort", so the count drops to 1.
        var encontradas = await Texto(await Post("CZonas.aspx", html, (P + "txtNombreZona", "ort"), (P + "btnBuscarZona", "Buscar")));
        Assert.Contains("<td>Norte</td>", encontradas);
        Assert.DoesNotContain("<td>Sur</td>", encontradas);
        Assert.Contains("Total registros encontrados: 1", encontradas);

        var vacio = await Texto(await Post("CZonas.aspx", html, (P + "txtNombreZona", ""), (P + "btnBuscarZona", "Buscar")));
        // An empty search shows the validator star, whose id keeps the name reqBuscarRol, and
        // leaves both rows listed.
        Assert.Contains("<span id=\"ctl00_ContentPlaceHolder1_reqBuscarRol\" ApplyStyleSheetSkin=\"true\" style=\"color:Red;\">*</span>", vacio);
        Assert.Contains("Total registros encontrados: 2", vacio);
    }

    [Fact]
    public async Task Editar_abre_MZonas_con_el_id_de_la_fila()
    {
        DosZonas();
        var respuesta = await Post("CZonas.aspx", await Get("CZonas.aspx"), Comando("grdZonas", "Editar$1"));
        // Row 1 is Sur, so the redirect must carry Sur's id.
        Assert.EndsWith("MZonas.aspx?ID=" + Id("Sur"), respuesta.Headers.Location.ToString());
    }

    [Fact]
    public async Task Eliminar_pide_confirmacion_y_borra_la_zona_de_la_fila()
    {
        DosZonas();
        var html = await Get("CZonas.aspx");
        // The whole anchor is checked, which proves the confirm prompt sits on the same link that
        // posts Eliminar$0.
        Assert.Contains("<a onclick=\"if (!confirm('¿Está seguro de que desea eliminar el registro?')) return false;\" href=\"javascript:__doPostBack('ctl00$ContentPlaceHolder1$grdZonas','Eliminar$0')\">", html);
        var despues = await Texto(await Post("CZonas.aspx", html, Comando("grdZonas", "Eliminar$0")));
        Assert.Contains("Registro eliminado correctamente", despues);
        Assert.DoesNotContain("<td>Norte</td>", despues);
        Assert.Equal(1L, Sql("SELECT COUNT(*) FROM Zona"));
    }

    [Fact]
    public async Task Eliminar_una_zona_referida_la_deja_en_la_lista_y_dice_por_que()
    {
        DosZonas();
        // Norte gets an encargado and Sur a gabinete, so each delete meets a different reference.
        Sql("INSERT INTO EncargadoZona (IdZona) VALUES (@p0)", Id("Norte"));
        Sql("INSERT INTO Gabinete (IdZona) VALUES (@p0)", Id("Sur"));
        foreach (var (fila, aviso) in new[] { ("Eliminar$0", "tiene encargados asignados"), ("Eliminar$1", "tiene gabinetes asignados") })
        {
            // A fresh page is fetched for each attempt, so the row index still points at the
            // intended zone.
            var despues = await Texto(await Post("CZonas.aspx", await Get("CZonas.aspx"), Comando("grdZonas", fila)));
            // Each kind of reference yields its own message after the common prefix.
            Assert.Contains("No se puede eliminar la zona: " + aviso, despues);
            Assert.Contains("<td>Norte</td>", despues);
            Assert.Contains("<td>Sur</td>", despues);
            Assert.DoesNotContain("Registro eliminado correctamente", despues);
        }
        // Both zones are still in the table after the two refused deletes.
        Assert.Equal(2L, Sql("SELECT COUNT(*) FROM Zona"));
    }

    [Fact]
    public async Task MZonas_graba_una_zona_nueva_y_vuelve_a_la_lista()
    {
        var respuesta = await Post("MZonas.aspx", await Get("MZonas.aspx"), (P + "txtNombreZona", "Centro"),
            (P + "txtDescZona", "Sector centro"), (P + "txtIdentificador", "ZC-03"), (P + "btnGrabarZona", "Grabar"));
        Assert.Equal(HttpStatusCode.Found, respuesta.StatusCode);
        Assert.EndsWith("CZonas.aspx?Opr=OK", respuesta.Headers.Location.ToString());
        // The new row shows in the list with all three fields.
        Assert.Contains("<td>Centro</td><td>Sector centro</td><td>ZC-03</td>", await Get("CZonas.aspx?Opr=OK"));
    }

    [Fact]
    public async Task MZonas_con_ID_muestra_la_zona_y_graba_sus_cambios()
    {
        DosZonas();
        var html = await Get("MZonas.aspx?ID=" + Id("Sur"));
        Assert.Contains("value=\"Sur\"", html);
        Assert.Contains(">Sector sur</textarea>", html);
        Assert.Contains("value=\"ZS-02\"", html);
        var respuesta = await Post("MZonas.aspx?ID=" + Id("Sur"), html, (P + "txtNombreZona", "Sur lejano"),
            (P + "txtDescZona", "Sector sur lejano"), (P + "txtIdentificador", "ZS-09"), (P + "btnGrabarZona", "Grabar"));
        Assert.Equal(HttpStatusCode.Found, respuesta.StatusCode);
        // Posting with ID updates the zone in place, so the count stays at two.
        Assert.Equal(2L, Sql("SELECT COUNT(*) FROM Zona"));
        Assert.Equal("ZS-09", Sql("SELECT IdentificadorZona FROM Zona WHERE Nombre = @p0", "Sur lejano"));
    }

    [Fact]
    public async Task MZonas_rechaza_nombre_o_identificador_vacio_y_avisa_si_la_base_no_graba()
    {
        var html = await Get("MZonas.aspx");
        // A blank name or a blank identifier each brings back the required-field text.
        foreach (var (nombre, identificador) in new[] { ("", "ZX-01"), ("Oeste", "") })
        {
            var respuesta = await Texto(await Post("MZonas.aspx", html, (P + "txtNombreZona", nombre), (P + "txtIdentificador", identificador), (P + "btnGrabarZona", "Grabar")));
            Assert.Contains("* Campo Obligatorio", respuesta);
        }
        // A 300-character description passes the form checks, but the database does not store it,
        // so the page reports the failure and the table stays empty.
        var largo = await Texto(await Post("MZonas.aspx", html, (P + "txtNombreZona", "Oeste"),
            (P + "txtDescZona", new string('d', 300)), (P + "txtIdentificador", "ZO-04"), (P + "btnGrabarZona", "Grabar")));
        Assert.Contains("No se pudo grabar la zona", largo);
        Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Zona"));
    }
}
