using System.Net;
using System.Text.RegularExpressions;
using MySqlConnector;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obrorio.Tests;

/// <summary>
/// Base of the tests: the site that scripts/start serves on 127.0.0.1, and its database, whose
/// tables are emptied before each test (the user types stay).
/// </summary>
public abstract class SitioTest
{
    protected const string Sitio = "http://127.0.0.1:8080/Paginas/Administracion/";
    protected const string P = "ctl00$ContentPlaceHolder1$";
    private const string Cadena = "Server=127.0.0.1;Port=3306;Database=obrorio;User ID=root;Password=";
    private static readonly HttpClient Http = new(new HttpClientHandler { AllowAutoRedirect = false });

    protected SitioTest()
    {
        foreach (var tabla in new[] { "EncargadoZona", "Gabinete", "Zona", "TipoRol", "TurnoTrabajo", "Usuario" })
            Sql("DELETE FROM " + tabla);
    }

    protected static object Sql(string sql, params object[] valores)
    {
        using var conexion = new MySqlConnection(Cadena);
        conexion.Open();
        using var comando = new MySqlCommand(sql, conexion);
        for (int i = 0; i < valores.Length; i++)
            comando.Parameters.AddWithValue("@p" + i, valores[i]);
        return comando.ExecuteScalar();
    }

    protected static async Task<string> Get(string pagina)
    {
        var respuesta = await Http.GetAsync(Sitio + pagina);
        var html = await respuesta.Content.ReadAsStringAsync();
        Assert.True(respuesta.StatusCode == HttpStatusCode.OK, html);
        return WebUtility.HtmlDecode(html);
    }

    /// <summary>Posts the page's form back as a browser does: its hidden fields and filled text boxes,
    /// then the given fields over them.</summary>
    protected static async Task<HttpResponseMessage> Post(string pagina, string html, params (string, string)[] campos)
    {
        var valores = Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
        foreach (Match m in Regex.Matches(html, "<input type=\"text\" value=\"([^\"]*)\" name=\"([^\"]*)\""))
            valores[m.Groups[2].Value] = m.Groups[1].Value;
        foreach (var (nombre, valor) in campos)
            valores[nombre] = valor;
        var respuesta = await Http.PostAsync(Sitio + pagina, new FormUrlEncodedContent(valores));
        Assert.True(respuesta.StatusCode is HttpStatusCode.OK or HttpStatusCode.Found, await respuesta.Content.ReadAsStringAsync());
        return respuesta;
    }

    protected static async Task<string> Texto(HttpResponseMessage respuesta)
    {
        Assert.Equal(HttpStatusCode.OK, respuesta.StatusCode);
        return WebUtility.HtmlDecode(await respuesta.Content.ReadAsStringAsync());
    }

    /// <summary>A grid command, as its LinkButton posts it.</summary>
    protected static (string, string)[] Comando(string grid, string argumento) =>
        new[] { ("__EVENTTARGET", P + grid), ("__EVENTARGUMENT", argumento) };
}
