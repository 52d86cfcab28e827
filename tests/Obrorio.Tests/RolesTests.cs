/*
 * Drives the role list page CRoles.aspx and the role form MRoles.aspx over HTTP, then checks both
 * the rendered HTML and the TipoRol table. Each test starts from the emptied tables the base class
 * leaves and seeds rows with direct SQL. It then posts forms built from the page it just fetched,
 * so the postback state comes from a real render. Grid commands address rows by index in name
 * order, and the tests rely on that to map Editar$1 or Eliminar$0 to a known role.
 */
using System.Net;

namespace Obrorio.Tests;

public class RolesTests : SitioTest
{
    /// <summary>
    /// The two names sort as Jefe de zona then Operario, so grid row 0 is Jefe de zona and row 1 is
    /// Operario.
    /// </summary>
    private static void DosRoles()
    {
        Sql("INSERT INTO TipoRol (Nombre, Descripcion, IdTipoUsuario) VALUES (@p0, @p1, @p2)", "Jefe de zona", "Dirige una zona", 2);
        Sql("INSERT INTO TipoRol (Nombre, Descripcion, IdTipoUsuario) VALUES (@p0, @p1, @p2)", "Operario", "Opera equipos", 3);
    }

    /// <summary>
    /// Ids are generated by the database, so the tests look them up by name instead of assuming
    /// values.
    /// </summary>
    private static long Id(string nombre) => Convert.ToInt64(Sql("SELECT Id FROM TipoRol WHERE Nombre = @p0", nombre));

    [Fact]
    public async Task CRoles_lista_los_roles_con_su_cuenta_y_el_aviso_de_grabado()
    {
        DosRoles();
        var html = await Get("CRoles.aspx");
        Assert.Contains("<td>Jefe de zona</td><td>Dirige una zona</td>", html);
        Assert.Contains("<td>Operario</td><td>Opera equipos</td>", html);
        Assert.Contains("Total registros encontrados: 2", html);
        Assert.DoesNotContain("Rol grabado correctamente", html);
        // The Opr=OK query string alone turns on the saved notice.
        Assert.Contains("Rol grabado correctamente", await Get("CRoles.aspx?Opr=OK"));
    }

    [Fact]
    public async Task Buscar_lista_solo_los_roles_que_contienen_el_texto_y_rechaza_el_vacio()
    {
        DosRoles();
        var html = await Get("CRoles.aspx");
        // Only Jefe de zona contains "efe", so one row remains and the count drops to 1.
        var encontrados = await Texto(await Post("CRoles.aspx", html, (P + "txtBuscarRol", "efe"), (P + "btnBuscarRol", "Buscar")));
        Assert.Contains("Jefe de zona", encontrados);
        Assert.DoesNotContain("Operario", encontrados);
        Assert.Contains("Total registros encontrados: 1", encontrados);

        // Posting an empty search shows the required-field text and leaves the full list of two.
        var vacio = await Texto(await Post("CRoles.aspx", html, (P + "txtBuscarRol", ""), (P + "btnBuscarRol", "Buscar")));
        Assert.Contains("[Ingrese el valor a buscar]", vacio);
        Assert.Contains("Total registros encontrados: 2", vacio);
    }

    [Fact]
    public async Task Editar_abre_MRoles_con_el_id_de_la_fila()
    {
        DosRoles();
        // Editar$1 targets the second row, Operario; the reply is a redirect whose Location
        // carries that role's id.
        var respuesta = await Post("CRoles.aspx", await Get("CRoles.aspx"), Comando("grdResultadoBusquedaRol", "Editar$1"));
        Assert.EndsWith("MRoles.aspx?ID=" + Id("Operario"), respuesta.Headers.Location.ToString());
    }

    [Fact]
    public async Task Eliminar_pide_confirmacion_y_borra_el_rol_de_la_fila()
    {
        DosRoles();
        var html = await Get("CRoles.aspx");
        Assert.Contains("onclick=\"if (!confirm('¿Está seguro de que desea eliminar el registro?')) return false;\"", html);
        // Eliminar$0 removes the first row, Jefe de zona, and the page redraws with one row.
        var despues = await Texto(await Post("CRoles.aspx", html, Comando("grdResultadoBusquedaRol", "Eliminar$0")));
        Assert.Contains("Registro eliminado correctamente", despues);
        Assert.DoesNotContain("Jefe de zona", despues);
        Assert.Contains("Total registros encontrados: 1", despues);
        Assert.Equal(1L, Sql("SELECT COUNT(*) FROM TipoRol"));
    }

    [Fact]
    public async Task Eliminar_avisa_cuando_la_base_no_borra_el_rol()
    {
        DosRoles();
        var html = await Get("CRoles.aspx");
        // The table is renamed after the page is rendered, so the delete fails at the database
        // while the posted state still names a row. The finally block renames it back so the next
        // test's cleanup finds TipoRol.
        Sql("RENAME TABLE TipoRol TO TipoRolAparte");
        try
        {
            var despues = await Texto(await Post("CRoles.aspx", html, Comando("grdResultadoBusquedaRol", "Eliminar$0")));
            Assert.Contains("No se pudo eliminar el registro", despues);
            Assert.DoesNotContain("Registro eliminado correctamente", despues);
        }
        finally
        {
            Sql("RENAME TABLE TipoRolAparte TO TipoRol");
        }
    }

    [Fact]
    public async Task MRoles_graba_un_rol_nuevo_y_vuelve_a_la_lista()
    {
        var html = await Get("MRoles.aspx");
        // The user-type list starts with a -1 placeholder, then lists the seeded types ordered by
        // name, not by id.
        Assert.Matches("<option[^>]*value=\"-1\">-- Seleccione uno --</option>\\s*<option value=\"1\">Administrador</option>\\s*<option value=\"3\">Operador</option>\\s*<option value=\"2\">Supervisor</option>", html);
        var respuesta = await Post("MRoles.aspx", html, (P + "txtNombreRol", "Supervisor de turno"),
            (P + "txtareaDescripcionRol", "Revisa los turnos"), (P + "ddlTipoUsuario", "2"), (P + "btnGrabarRol", "Grabar"));
        Assert.Equal(HttpStatusCode.Found, respuesta.StatusCode);
        // A successful save redirects to the list with Opr=OK.
        Assert.EndsWith("CRoles.aspx?Opr=OK", respuesta.Headers.Location.ToString());
        Assert.Contains("<td>Supervisor de turno</td><td>Revisa los turnos</td>", await Get("CRoles.aspx?Opr=OK"));
        Assert.Equal(2L, Convert.ToInt64(Sql("SELECT IdTipoUsuario FROM TipoRol WHERE Nombre = @p0", "Supervisor de turno")));
    }

    [Fact]
    public async Task MRoles_con_ID_muestra_el_rol_y_graba_sus_cambios()
    {
        DosRoles();
        var html = await Get("MRoles.aspx?ID=" + Id("Operario"));
        Assert.Contains("value=\"Operario\"", html);
        Assert.Contains(">Opera equipos</textarea>", html);
        // The dropdown preselects the stored IdTipoUsuario, which is 3 for Operario.
        Assert.Matches("<option selected=\"selected\" value=\"3\">", html);
        var respuesta = await Post("MRoles.aspx?ID=" + Id("Operario"), html, (P + "txtNombreRol", "Operario senior"),
            (P + "txtareaDescripcionRol", "Opera y ensena"), (P + "ddlTipoUsuario", "1"), (P + "btnGrabarRol", "Grabar"));
        Assert.Equal(HttpStatusCode.Found, respuesta.StatusCode);
        // There are still two rows, so posting with ID updated the role instead of inserting one.
        Assert.Equal(2L, Sql("SELECT COUNT(*) FROM TipoRol"));
        Assert.Equal("Opera y ensena", Sql("SELECT Descripcion FROM TipoRol WHERE Nombre = @p0", "Operario senior"));
    }

    [Fact]
    public async Task MRoles_rechaza_nombre_vacio_o_sin_tipo_de_usuario_y_avisa_si_la_base_no_graba()
    {
        var html = await Get("MRoles.aspx");
        // An empty name and the -1 placeholder are each rejected by the form's required checks.
        foreach (var (nombre, tipo) in new[] { ("", "2"), ("Vigilante", "-1") })
        {
            var respuesta = await Texto(await Post("MRoles.aspx", html, (P + "txtNombreRol", nombre), (P + "ddlTipoUsuario", tipo), (P + "btnGrabarRol", "Grabar")));
            Assert.Contains("* Campo Obligatorio", respuesta);
        }
        // A 300-character description passes the form checks, but the database does not store it,
        // so the page reports the failure and no row exists.
        var largo = await Texto(await Post("MRoles.aspx", html, (P + "txtNombreRol", "Vigilante"),
            (P + "txtareaDescripcionRol", new string('d', 300)), (P + "ddlTipoUsuario", "2"), (P + "btnGrabarRol", "Grabar")));
        Assert.Contains("No se pudo grabar el rol", largo);
        Assert.Equal(0L, Sql("SELECT COUNT(*) FROM TipoRol"));
    }
}
