/*
 * Reads and writes the TipoRol, TipoUsuario and Zona tables through one AccesoDatos built from the
 * caller's log, and turns each returned DataTable row into a domain object. Queries append their
 * WHERE and ORDER BY clauses to shared SELECT texts and pass values by position, so the first
 * extra argument fills @p0, the next @p1, and so on. Listing, searching and lookup by id share one
 * row mapper per table, so a column added to a SELECT must also be read in that mapper. Nothing
 * here catches exceptions; the pages decide what message a failure becomes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using log4net;
using CoreObrorio.Dominio;
using CoreObrorio.Entidades.CoreObrorio;
using DALRALIO;

namespace CoreObrorio.Negocio
{
    /// <summary>
    /// Roles, user types and zones, read and written through DALRALIO. Database errors reach the caller.
    /// </summary>
    public class NegConfiguracion
    {
        /// <summary>
        /// Both SELECT texts end without a clause so callers can append WHERE and ORDER BY, and the
        /// mappers below read exactly these column names.
        /// </summary>
        private const string SelectRol = "SELECT Id, Nombre, Descripcion, IdTipoUsuario FROM TipoRol";
        private const string SelectZona = "SELECT Id, Nombre, Descripcion, IdentificadorZona FROM Zona";

        /// <summary>
        /// One data-access object per instance, created with the log the page passes in.
        /// </summary>
        private readonly AccesoDatos datos;

        public NegConfiguracion(ILog log)
        {
            datos = new AccesoDatos(log);
        }

        #region Roles
        public List<TipoRol> TipoRolListarTodos()
        {
            return Roles(datos.Consultar(SelectRol + " ORDER BY Nombre"));
        }

        /// <summary>Roles whose name contains the given text.</summary>
        public List<TipoRol> TipoRolListarPametro(string valorbuscar)
        {
            // The search text is wrapped in % on both sides, so "efe" matches "Jefe de zona". An
            // empty string becomes "%%", which matches every row with a non-null name.
            return Roles(datos.Consultar(SelectRol + " WHERE Nombre LIKE @p0 ORDER BY Nombre", "%" + valorbuscar + "%"));
        }

        /// <summary>The role with that id, or an empty role (Id 0) when there is none.</summary>
        public TipoRol TipoRolObtenerPorID(decimal id)
        {
            List<TipoRol> roles = Roles(datos.Consultar(SelectRol + " WHERE Id = @p0", id));
            // Callers always get an object, even for a missing id, so test Id against 0 rather
            // than checking for null.
            return roles.Count > 0 ? roles[0] : new TipoRol();
        }

        public void TipoRolInsertar(TipoRol rol)
        {
            datos.Ejecutar("INSERT INTO TipoRol (Nombre, Descripcion, IdTipoUsuario) VALUES (@p0, @p1, @p2)",
                rol.Nombre, rol.Descripcion, rol.IdTipoUsuario);
        }

        public void TipoRolModificar(TipoRol rol)
        {
            // Id goes last, as @p3, after the three SET values; the order of the arguments must
            // follow the placeholders.
            datos.Ejecutar("UPDATE TipoRol SET Nombre = @p0, Descripcion = @p1, IdTipoUsuario = @p2 WHERE Id = @p3",
                rol.Nombre, rol.Descripcion, rol.IdTipoUsuario, rol.Id);
        }

        public void TipoRolEliminar(decimal id)
        {
            datos.Ejecutar("DELETE FROM TipoRol WHERE Id = @p0", id);
        }

        public List<TipoUsuario> TipoUsuarioListarTodos()
        {
            List<TipoUsuario> tipos = new List<TipoUsuario>();
            // Sorted by Nombre, so the types come out in name order rather than id order.
            foreach (DataRow fila in datos.Consultar("SELECT Id, Nombre FROM TipoUsuario ORDER BY Nombre").Rows)
            {
                tipos.Add(new TipoUsuario { Id = Convert.ToInt32(fila["Id"]), Nombre = Convert.ToString(fila["Nombre"]) });
            }
            return tipos;
        }

        /// <summary>
        /// Each value passes through Convert, so a DBNull Nombre or Descripcion becomes an empty
        /// string, while a DBNull Id or IdTipoUsuario throws.
        /// </summary>
        private static List<TipoRol> Roles(DataTable tabla)
        {
            List<TipoRol> roles = new List<TipoRol>();
            foreach (DataRow fila in tabla.Rows)
            {
                roles.Add(new TipoRol
                {
                    Id = Convert.ToInt32(fila["Id"]),
                    Nombre = Convert.ToString(fila["Nombre"]),
                    Descripcion = Convert.ToString(fila["Descripcion"]),
                    IdTipoUsuario = Convert.ToInt32(fila["IdTipoUsuario"])
                });
            }
            return roles;
        }
        #endregion

        #region Zonas
        public List<Zona> ZonaListarTodos()
        {
            return Zonas(datos.Consultar(SelectZona + " ORDER BY Nombre"));
        }

        /// <summary>Zones whose name contains the given text.</summary>
        public List<Zona> ZonaListarPametro(string valorbuscar)
        {
            // This is the same contains-match as TipoRolListarPametro, applied here to zone names.
            return Zonas(datos.Consultar(SelectZona + " WHERE Nombre LIKE @p0 ORDER BY Nombre", "%" + valorbuscar + "%"));
        }

        /// <summary>The zone with that id, or an empty zone (Id 0) when there is none.</summary>
        public Zona ZonaObtenerPorID(decimal id)
        {
            List<Zona> zonas = Zonas(datos.Consultar(SelectZona + " WHERE Id = @p0", id));
            // An empty Zona means the id was not found.
            return zonas.Count > 0 ? zonas[0] : new Zona();
        }

        public void ZonaInsertar(Zona zona)
        {
            datos.Ejecutar("INSERT INTO Zona (Nombre, Descripcion, IdentificadorZona) VALUES (@p0, @p1, @p2)",
                zona.Nombre, zona.Descripcion, zona.IdentificadorZona);
        }

        public void ZonaModificar(Zona zona)
        {
            datos.Ejecutar("UPDATE Zona SET Nombre = @p0, Descripcion = @p1, IdentificadorZona = @p2 WHERE Id = @p3",
                zona.Nombre, zona.Descripcion, zona.IdentificadorZona, zona.Id);
        }

        /// <summary>Fails with the foreign key's name while an EncargadoZona or Gabinete row refers to the zone.</summary>
        public void ZonaEliminar(decimal id)
        {
            // No check for referring rows runs before the delete, so any refusal comes back from
            // the database call itself.
            datos.Ejecutar("DELETE FROM Zona WHERE Id = @p0", id);
        }

        /// <summary>
        /// The same conversion rules as Roles apply: DBNull text becomes an empty string, and a
        /// DBNull Id throws.
        /// </summary>
        private static List<Zona> Zonas(DataTable tabla)
        {
            List<Zona> zonas = new List<Zona>();
            foreach (DataRow fila in tabla.Rows)
            {
                zonas.Add(new Zona
                {
                    Id = Convert.ToInt32(fila["Id"]),
                    Nombre = Convert.ToString(fila["Nombre"]),
                    Descripcion = Convert.ToString(fila["Descripcion"]),
                    IdentificadorZona = Convert.ToString(fila["IdentificadorZona"])
                });
            }
            return zonas;
        }
        #endregion
    }
}
