/*
 * Requests each administration page and checks that it renders inside the master page's content
 * placeholder, with the expected form id and one known control.
 */
namespace Obrorio.Tests;

public class PaginasTests : SitioTest
{
    [Fact]
    public async Task Cada_pagina_abre_en_la_pagina_maestra_con_su_formulario()
    {
        var paginas = new[]
        {
            ("CRoles.aspx", "formAdminRoles", "txtBuscarRol"), ("MRoles.aspx", "formCrearRoles", "txtNombreRol"),
            ("CZonas.aspx", "formAdminZonas", "txtNombreZona"), ("MZonas.aspx", "formCrearUser", "txtIdentificador"),
            ("CTurnosTrabajo.aspx", "formAdminTurnosTrabajo", "txtBuscarTurnosTrabajo"),
            ("TurnosTrabajo/AdminCrearTurnosTrabajo.aspx", "formCrearTurnosTrabajo", "txtNombreTurno"),
            ("MTurnosTrabajo.aspx", "formCrearTurnosTrabajo", "txtNombreTurno"),
            ("AdministrarModem.aspx", "formAdminModem", "txtNombrePuertoCOM"),
        };
        foreach (var (pagina, formulario, control) in paginas)
        {
            var html = await Get(pagina);
            // The form posts back to its own file name only, so for
            // TurnosTrabajo/AdminCrearTurnosTrabajo.aspx the action is
            // AdminCrearTurnosTrabajo.aspx; ids carry the ctl00_ContentPlaceHolder1_ prefix.
            Assert.Contains("<form method=\"post\" action=\"" + pagina.Split('/').Last() + "\" id=\"ctl00_ContentPlaceHolder1_" + formulario + "\"", html);
            Assert.Contains("id=\"ctl00_ContentPlaceHolder1_" + control + "\"", html);
        }
    }
}
