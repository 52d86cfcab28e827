-- The site's tables, loaded by scripts/start into the database obrorio. MariaDB runs with
-- sql_mode=MSSQL,STRICT_ALL_TABLES in place of SQL Server; names keep the case the pages' SQL uses.
CREATE TABLE IF NOT EXISTS TipoUsuario (
    Id INT PRIMARY KEY,
    Nombre VARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS TipoRol (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    Nombre VARCHAR(50) NOT NULL,
    Descripcion VARCHAR(250),
    IdTipoUsuario INT NOT NULL,
    CONSTRAINT FK_TIPO_ROL_TIPO_USUARIO FOREIGN KEY (IdTipoUsuario) REFERENCES TipoUsuario (Id)
);

CREATE TABLE IF NOT EXISTS Zona (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    Nombre VARCHAR(50) NOT NULL,
    Descripcion VARCHAR(250),
    IdentificadorZona VARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS EncargadoZona (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    IdZona INT NOT NULL,
    CONSTRAINT FK_ENCARGADO_ZONA_ZONA FOREIGN KEY (IdZona) REFERENCES Zona (Id)
);

CREATE TABLE IF NOT EXISTS Gabinete (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    IdZona INT NOT NULL,
    CONSTRAINT FK_GABINETE_ZONA FOREIGN KEY (IdZona) REFERENCES Zona (Id)
);

CREATE TABLE IF NOT EXISTS TurnoTrabajo (
    Nombre VARCHAR(50) PRIMARY KEY,
    Descripcion VARCHAR(250),
    HoraInicial TIME,
    HoraFinal TIME
);

CREATE TABLE IF NOT EXISTS Usuario (
    UserName VARCHAR(50) PRIMARY KEY
);

-- No page creates user types.
INSERT IGNORE INTO TipoUsuario (Id, Nombre) VALUES (1, 'Administrador'), (2, 'Supervisor'), (3, 'Operador');
