-- QuickFact database for MariaDB (reached by the site through the SQL Server stand-in in stubs/SqlServer).
-- Loaded into a fresh database by scripts/start. Procedure parameters are named p_<Name>, where <Name> is
-- the parameter name of the Entity Framework function import (the stand-in matches them by name).

-- ---------------------------------------------------------------- tables
CREATE TABLE `Configuracion` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `Nombre` VARCHAR(255) NULL,
  `Valor` VARCHAR(255) NULL,
  `Comentario` VARCHAR(255) NULL,
  `Publica` INT NOT NULL DEFAULT 0,
  `tipo` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`id`)
);

CREATE TABLE `Users` (
  `Id` VARCHAR(64) NOT NULL,
  `UserName` VARCHAR(255) NULL,
  `IdBodega` INT NULL,
  `EsAdministrador` INT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `bodega` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `descrip` VARCHAR(255) NULL,
  `cuenta` VARCHAR(255) NULL,
  PRIMARY KEY (`id`)
);

CREATE TABLE `RegistroOpciones` (
  `IdOpciones` INT NOT NULL AUTO_INCREMENT,
  `Depende` INT NULL,
  `Nombre` VARCHAR(255) NULL,
  `Jerarquia` INT NOT NULL DEFAULT 0,
  `Activado` TINYINT(1) NOT NULL DEFAULT 0,
  `Main` TINYINT(1) NOT NULL DEFAULT 0,
  `Accion` VARCHAR(255) NULL,
  `Controlador` VARCHAR(255) NULL,
  `Area` VARCHAR(255) NULL,
  `NombreLogo` VARCHAR(255) NULL,
  PRIMARY KEY (`IdOpciones`)
);

CREATE TABLE `municipios` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `coddepto` INT NOT NULL DEFAULT 0,
  `nombre` VARCHAR(255) NULL,
  PRIMARY KEY (`id`)
);

CREATE TABLE `deptos` (
  `codigo` INT NOT NULL AUTO_INCREMENT,
  `nombre` VARCHAR(255) NULL,
  `IdPais` INT NULL,
  PRIMARY KEY (`codigo`)
);

CREATE TABLE `Grupos` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `Descripcion` VARCHAR(255) NULL,
  `eslubricante` INT NOT NULL DEFAULT 0,
  `PorcentajeIva` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `Imagen` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `SubGrupos` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `idlinea` INT NULL,
  `descripcion` VARCHAR(255) NULL,
  `cta_venta` VARCHAR(255) NULL,
  `cta_costo` VARCHAR(255) NULL,
  `cta_inven` VARCHAR(255) NULL,
  `ctavtaexe` VARCHAR(255) NULL,
  `cta_vtaconsumidor` VARCHAR(255) NULL,
  PRIMARY KEY (`id`)
);

CREATE TABLE `maeinv` (
  `codinv` VARCHAR(64) NOT NULL,
  `descrip` VARCHAR(255) NULL,
  `present` VARCHAR(255) NULL,
  `t_prod` INT NOT NULL DEFAULT 0,
  `pmedi` DECIMAL(18,4) NOT NULL DEFAULT 0,
  `prec1` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `prec2` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `prec3` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `prec4` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `minimo` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `maximo` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `exento` INT NOT NULL DEFAULT 0,
  `linea` INT NOT NULL DEFAULT 0,
  `grupo` INT NOT NULL DEFAULT 0,
  `marca` VARCHAR(255) NULL,
  `modelo` VARCHAR(255) NULL,
  `cta_venta` VARCHAR(255) NULL,
  `cta_costo` VARCHAR(255) NULL,
  `cta_inven` VARCHAR(255) NULL,
  `ctavtaexe` VARCHAR(255) NULL,
  `utilidad_p` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `utilidad_p2` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `utilidad_p3` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `utilidad_p4` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `detalle` VARCHAR(255) NULL,
  `foto` VARCHAR(255) NULL,
  `bono_v` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `esperecedero` INT NOT NULL DEFAULT 0,
  `reorden` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `garantia` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `saldou` DECIMAL(18,4) NOT NULL DEFAULT 0,
  `saldov` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `proveedor` VARCHAR(255) NULL,
  `tipo_prod` INT NOT NULL DEFAULT 0,
  `fovial_cotrans` INT NOT NULL DEFAULT 0,
  `CodigoInt` VARCHAR(255) NULL,
  `es_bebida` INT NOT NULL DEFAULT 0,
  `conc_group` VARCHAR(255) NULL,
  `vendedor` INT NULL,
  `activo` INT NULL,
  `concepto_agrupacion` VARCHAR(255) NULL,
  PRIMARY KEY (`codinv`)
);

CREATE TABLE `BODEGA_INV` (
  `BODEGA` INT NOT NULL DEFAULT 0,
  `CODINV` VARCHAR(255) NOT NULL,
  `SALDOU` DECIMAL(18,4) NOT NULL DEFAULT 0,
  PRIMARY KEY (`BODEGA`, `CODINV`)
);

CREATE TABLE `proveedores` (
  `idProveedores` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(255) NULL,
  `Codempresa` VARCHAR(255) NULL,
  `nombre` VARCHAR(255) NULL,
  `nombre2` VARCHAR(255) NULL,
  `contacto` VARCHAR(255) NULL,
  `puesto` VARCHAR(255) NULL,
  `telef1` VARCHAR(255) NULL,
  `telef2` VARCHAR(255) NULL,
  `EMAIL` VARCHAR(255) NULL,
  `WEB` VARCHAR(255) NULL,
  `direccion` VARCHAR(255) NULL,
  `ZONA` INT NOT NULL DEFAULT 0,
  `nacionalidad` VARCHAR(255) NULL,
  `DEPTO` INT NOT NULL DEFAULT 0,
  `municip` INT NOT NULL DEFAULT 0,
  `TIPO_CLI` INT NOT NULL DEFAULT 0,
  `contrib` INT NOT NULL DEFAULT 0,
  `EXENTO` INT NOT NULL DEFAULT 0,
  `DECLAIVA` INT NOT NULL DEFAULT 0,
  `NRC` VARCHAR(255) NULL,
  `giro` VARCHAR(255) NULL,
  `NIT` VARCHAR(255) NULL,
  `clasifi` VARCHAR(255) NULL,
  `LOC_EXT` INT NOT NULL DEFAULT 0,
  `LIMCRED` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `DIACOBRO` INT NOT NULL DEFAULT 0,
  `DIAQUEDAN` INT NOT NULL DEFAULT 0,
  `PLAZO` INT NOT NULL DEFAULT 0,
  `tipopago` INT NOT NULL DEFAULT 0,
  `CTAABO` VARCHAR(255) NULL,
  `CTACAR` VARCHAR(255) NULL,
  `ULTABO` INT NOT NULL DEFAULT 0,
  `CUENTA` VARCHAR(255) NULL,
  `Vcomision` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `dui` VARCHAR(255) NULL,
  `Saldo` DECIMAL(18,2) NULL,
  `IdPaises` INT NOT NULL DEFAULT 0,
  `SaldoAnterior` DECIMAL(18,2) NULL,
  `Cargos` DECIMAL(18,2) NULL,
  `Abonos` DECIMAL(18,2) NULL,
  `Area` VARCHAR(255) NULL,
  PRIMARY KEY (`idProveedores`)
);

CREATE TABLE `cliente` (
  `Codigo` VARCHAR(64) NOT NULL,
  `Codempresa` INT NOT NULL DEFAULT 0,
  `nombre` VARCHAR(255) NULL,
  `nombre2` VARCHAR(255) NULL,
  `contacto` VARCHAR(255) NULL,
  `puesto` VARCHAR(255) NULL,
  `telef1` VARCHAR(255) NULL,
  `telef2` VARCHAR(255) NULL,
  `EMAIL` VARCHAR(255) NULL,
  `WEB` VARCHAR(255) NULL,
  `direccion` VARCHAR(255) NULL,
  `ZONA` INT NOT NULL DEFAULT 0,
  `nacionalidad` VARCHAR(255) NULL,
  `DEPTO` INT NOT NULL DEFAULT 0,
  `municip` INT NOT NULL DEFAULT 0,
  `TIPO_CLI` INT NOT NULL DEFAULT 0,
  `contrib` INT NOT NULL DEFAULT 0,
  `EXENTO` INT NOT NULL DEFAULT 0,
  `DECLAIVA` INT NOT NULL DEFAULT 0,
  `NRC` VARCHAR(255) NULL,
  `giro` VARCHAR(255) NULL,
  `NIT` VARCHAR(255) NULL,
  `clasifi` VARCHAR(255) NULL,
  `LOC_EXT` INT NOT NULL DEFAULT 0,
  `LIMCRED` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `DIACOBRO` INT NOT NULL DEFAULT 0,
  `DIAQUEDAN` INT NOT NULL DEFAULT 0,
  `PLAZO` INT NOT NULL DEFAULT 0,
  `tipopago` INT NOT NULL DEFAULT 0,
  `CTAABO` VARCHAR(255) NULL,
  `CTACAR` VARCHAR(255) NULL,
  `ULTABO` INT NOT NULL DEFAULT 0,
  `CUENTA` VARCHAR(255) NULL,
  `Vcomision` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `dui` VARCHAR(255) NULL,
  `Classclie` INT NOT NULL DEFAULT 0,
  `cod_anterior` VARCHAR(255) NULL,
  `apellido` VARCHAR(255) NULL,
  `ciudad` VARCHAR(255) NULL,
  `fecha_naci` DATETIME NULL,
  `lugar_naci` VARCHAR(255) NULL,
  `edad` INT NOT NULL DEFAULT 0,
  `sexo` INT NOT NULL DEFAULT 0,
  `id_estado_civil` INT NOT NULL DEFAULT 0,
  `id_profesion` INT NOT NULL DEFAULT 0,
  `movil1` VARCHAR(255) NULL,
  `movil2` VARCHAR(255) NULL,
  `email2` VARCHAR(255) NULL,
  `ciudad_trabajo` VARCHAR(255) NULL,
  `municipio_trab` VARCHAR(255) NULL,
  `depto_trab` VARCHAR(255) NULL,
  `telef3` VARCHAR(255) NULL,
  `fax` VARCHAR(255) NULL,
  `email3` VARCHAR(255) NULL,
  `codasoc_respada` VARCHAR(255) NULL,
  `codasoc_respada2` VARCHAR(255) NULL,
  `cate_afiliacion` INT NOT NULL DEFAULT 0,
  `fecha_solic` DATETIME NULL,
  `fecha_aprob` DATETIME NULL,
  `clase` VARCHAR(255) NULL,
  `acta_numero` VARCHAR(255) NULL,
  `afiliacion_numero` VARCHAR(255) NULL,
  `foto_titular` INT NOT NULL DEFAULT 0,
  `foto_pasaporte` INT NOT NULL DEFAULT 0,
  `foto_acta` INT NOT NULL DEFAULT 0,
  `conta_trab` INT NOT NULL DEFAULT 0,
  `comple_solic` INT NOT NULL DEFAULT 0,
  `es_indepen` INT NOT NULL DEFAULT 0,
  `es_depen` INT NOT NULL DEFAULT 0,
  `depende_de` VARCHAR(255) NULL,
  `motivo` VARCHAR(255) NULL,
  `aficiones` VARCHAR(255) NULL,
  `es_hijo` INT NOT NULL DEFAULT 0,
  `parentesco_depen` VARCHAR(255) NULL,
  `vendedor` INT NOT NULL DEFAULT 0,
  `codigocvc` VARCHAR(255) NULL,
  `ctacvc` VARCHAR(255) NULL,
  `CodPag` VARCHAR(255) NULL,
  `Saldo` DECIMAL(18,2) NULL,
  `IdPaises` INT NULL,
  `Area` VARCHAR(255) NULL,
  `CorreoEnviado` INT NULL,
  PRIMARY KEY (`Codigo`)
);

CREATE TABLE `tip_movinv` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `tipo` INT NOT NULL DEFAULT 0,
  `descrip` VARCHAR(255) NULL,
  `libroiva` INT NOT NULL DEFAULT 0,
  `afectapmedi` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`id`)
);

CREATE TABLE `Tdocventa` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `descrip` VARCHAR(255) NULL,
  PRIMARY KEY (`id`)
);

CREATE TABLE `Tipclientes` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `Nombre` VARCHAR(255) NULL,
  `esgobierno` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`id`)
);

CREATE TABLE `cxc` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `tiraje` VARCHAR(255) NULL,
  `comprobante` INT NOT NULL DEFAULT 0,
  `codcliente` VARCHAR(255) NULL,
  `fecha` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  `monto` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `tippago` INT NOT NULL DEFAULT 0,
  `referencia` VARCHAR(255) NULL,
  `idbanco` INT NOT NULL DEFAULT 0,
  `anulado` INT NOT NULL DEFAULT 0,
  `concepto` VARCHAR(255) NULL,
  `aplicada` INT NULL,
  `remesa` VARCHAR(255) NULL,
  PRIMARY KEY (`id`)
);

CREATE TABLE `cxc_det` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `idhead` INT NOT NULL DEFAULT 0,
  `idfact` INT NOT NULL DEFAULT 0,
  `saldo_ant` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `abono` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `saldo` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `idheadcuenta` INT NULL,
  `concepto` VARCHAR(255) NULL,
  PRIMARY KEY (`id`)
);

CREATE TABLE `cxc_head` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `fecha` DATETIME NULL,
  `tipofact` INT NULL,
  `tiraje` VARCHAR(255) NULL,
  `comprobant` INT NULL,
  `codigo` VARCHAR(255) NULL,
  `nombre` VARCHAR(255) NULL,
  `vendedor` INT NULL,
  `numcaja` INT NULL,
  `descuento` DECIMAL(18,2) NULL,
  `gravado` DECIMAL(18,2) NULL,
  `nosujetas` DECIMAL(18,2) NULL,
  `exento` DECIMAL(18,2) NULL,
  `iva` DECIMAL(18,2) NULL,
  `retencion` DECIMAL(18,2) NULL,
  `percepcion` DECIMAL(18,2) NULL,
  `monto` DECIMAL(18,2) NULL,
  `plazo` INT NULL,
  `abonos` DECIMAL(18,2) NULL,
  `saldo` DECIMAL(18,2) NULL,
  `usuario` VARCHAR(255) NULL,
  `coment` VARCHAR(255) NULL,
  `impreso` INT NULL,
  `anulado` INT NULL,
  `f_anulada` DATETIME NULL,
  `anulacomenta` VARCHAR(255) NULL,
  `valanula` DECIMAL(18,2) NULL,
  `u_anula` VARCHAR(255) NULL,
  `hora` VARCHAR(255) NULL,
  `bodega` INT NULL,
  `efectivo` DECIMAL(18,2) NULL,
  `cambio` DECIMAL(18,2) NULL,
  `repartidor` VARCHAR(255) NULL,
  `fech_desp` DATETIME NULL,
  `Detadespacho` VARCHAR(255) NULL,
  `Entregado` INT NULL,
  `idpartida` INT NULL,
  `facturapadre` INT NULL,
  `fecha_ultimo` DATETIME NULL,
  `idfact` INT NULL,
  `escupon` INT NOT NULL DEFAULT 0,
  `TipoLinea` INT NOT NULL DEFAULT 0,
  `interes` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `cuota` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `NumDocum` VARCHAR(255) NULL,
  PRIMARY KEY (`id`)
);

CREATE TABLE `cxp_head` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `fecha` DATETIME NULL,
  `tipofact` INT NULL,
  `tiraje` VARCHAR(255) NULL,
  `comprobant` VARCHAR(255) NULL,
  `codigo` VARCHAR(255) NULL,
  `nombre` VARCHAR(255) NULL,
  `vendedor` INT NULL,
  `numcaja` INT NULL,
  `descuento` DECIMAL(18,2) NULL,
  `gravado` DECIMAL(18,2) NULL,
  `nosujetas` DECIMAL(18,2) NULL,
  `exento` DECIMAL(18,2) NULL,
  `iva` DECIMAL(18,2) NULL,
  `retencion` DECIMAL(18,2) NULL,
  `percepcion` DECIMAL(18,2) NULL,
  `monto` DECIMAL(18,2) NULL,
  `plazo` INT NULL,
  `abonos` DECIMAL(18,2) NULL,
  `saldo` DECIMAL(18,2) NULL,
  `usuario` VARCHAR(255) NULL,
  `coment` VARCHAR(255) NULL,
  `impreso` INT NULL,
  `anulado` INT NULL,
  `f_anulada` DATETIME NULL,
  `anulacomenta` VARCHAR(255) NULL,
  `valanula` DECIMAL(18,2) NULL,
  `u_anula` VARCHAR(255) NULL,
  `hora` VARCHAR(255) NULL,
  `bodega` INT NULL,
  `efectivo` DECIMAL(18,2) NULL,
  `cambio` DECIMAL(18,2) NULL,
  `repartidor` VARCHAR(255) NULL,
  `fech_desp` DATETIME NULL,
  `Detadespacho` VARCHAR(255) NULL,
  `Entregado` INT NULL,
  `idpartida` INT NULL,
  `facturapadre` INT NULL,
  `fecha_ultimo` DATETIME NULL,
  `idfact` INT NULL,
  `kelvin` VARCHAR(255) NULL,
  `escupon` INT NOT NULL DEFAULT 0,
  `TipoLinea` INT NOT NULL DEFAULT 0,
  `interes` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `cuota` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `NumDocum` VARCHAR(255) NULL,
  `SaldoAnterior` DECIMAL(18,2) NULL,
  `Cargos` DECIMAL(18,2) NULL,
  PRIMARY KEY (`id`)
);

CREATE TABLE `quedanhead` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `fecha` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  `fechavence` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  `plazo` INT NOT NULL DEFAULT 0,
  `proveedor` VARCHAR(255) NULL,
  `valor` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `anulado` INT NOT NULL DEFAULT 0,
  `aplicado` INT NOT NULL DEFAULT 0,
  `comprob` INT NULL,
  `idbodega` INT NULL,
  PRIMARY KEY (`id`)
);

CREATE TABLE `quedandet` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `comprob` INT NOT NULL DEFAULT 0,
  `descuento` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `gravado` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `nosujeta` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `exenta` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `iva` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `retencion` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `percepcion` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `monto` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `idhead` INT NULL,
  `fecha` DATETIME NULL,
  `codprov` VARCHAR(255) NULL,
  `idcuenta` INT NULL,
  PRIMARY KEY (`id`)
);

CREATE TABLE `Bitacora` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `Fecha` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  `Hora` VARCHAR(8) NULL,
  `Pc` VARCHAR(64) NULL,
  `NombreUsuario` VARCHAR(255) NULL,
  `Controlador` VARCHAR(100) NULL,
  `Accion` VARCHAR(100) NULL,
  `Descripcion` VARCHAR(500) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `trasladohead` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `FECHA` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  `FECHA_recib` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  `bodorigen` INT NOT NULL DEFAULT 0,
  `bodestino` INT NOT NULL DEFAULT 0,
  `enviado` INT NOT NULL DEFAULT 0,
  `recibido` INT NOT NULL DEFAULT 0,
  `anulado` INT NOT NULL DEFAULT 0,
  `comprobant` VARCHAR(30) NULL,
  `concepto` VARCHAR(255) NULL,
  `tiraje` VARCHAR(30) NULL,
  `usuario_crea` VARCHAR(255) NULL,
  `usuario_recibe` VARCHAR(255) NULL,
  `PendPorEntregaParcial` INT NULL,
  PRIMARY KEY (`id`)
);

-- Closed periods: a movement dated on or before Fecha is refused for that warehouse (IdBodega 0: every warehouse).
CREATE TABLE `FechasCierres` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `IdBodega` INT NOT NULL DEFAULT 0,
  `Fecha` DATE NOT NULL,
  `Motivo` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `Correlativos` (
  `IdCorrelativo` INT NOT NULL AUTO_INCREMENT,
  `TipoCorrel` VARCHAR(50) NOT NULL,
  `Correlativo` INT NULL,
  PRIMARY KEY (`IdCorrelativo`)
);

CREATE TABLE `contprecat` (
  `CUENTA` VARCHAR(30) NOT NULL,
  `DESCRIP` VARCHAR(255) NULL,
  `TIPO` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CUENTA`)
);

-- Journal entries (partidas): one head, its lines.
CREATE TABLE `glhead` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `fecha` DATETIME NOT NULL,
  `tipmov` VARCHAR(10) NOT NULL,
  `comprob` VARCHAR(30) NULL,
  `concepto` VARCHAR(255) NULL,
  `origen` VARCHAR(30) NULL,
  `idorigen` INT NULL,
  `anulado` INT NOT NULL DEFAULT 0,
  `usuario` VARCHAR(255) NULL,
  PRIMARY KEY (`id`)
);

CREATE TABLE `gldet` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `idhead` INT NOT NULL,
  `cuenta` VARCHAR(30) NOT NULL,
  `concepto` VARCHAR(255) NULL,
  `cargo` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `abono` DECIMAL(18,2) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id`)
);

CREATE TABLE `Cajas` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `codcaja` INT NULL,
  `codbodega` INT NOT NULL DEFAULT 0,
  `lugar` VARCHAR(255) NULL,
  `fondodisponible` DECIMAL(18,2) NULL,
  `cuenta` VARCHAR(30) NULL,
  `ctaFovial` VARCHAR(30) NULL,
  `ctaCotrans` VARCHAR(30) NULL,
  `ctapercepcion` VARCHAR(30) NULL,
  PRIMARY KEY (`id`)
);

-- ---------------------------------------------------------------- procedures
DELIMITER $$

CREATE PROCEDURE sp_RegistroOpcionesPorControlador_Select(IN p_Controlador VARCHAR(100))
BEGIN
  SELECT Nombre FROM RegistroOpciones WHERE Controlador = p_Controlador LIMIT 1;
END$$

CREATE PROCEDURE sp_Bitacora_Insert(IN p_NombreUsuario VARCHAR(255), IN p_Pc VARCHAR(64), IN p_Controlador VARCHAR(100),
  IN p_Accion VARCHAR(100), IN p_Descripcion VARCHAR(500))
BEGIN
  INSERT INTO Bitacora (Fecha, Hora, Pc, NombreUsuario, Controlador, Accion, Descripcion)
  VALUES (NOW(), DATE_FORMAT(NOW(), '%H:%i:%s'), p_Pc, p_NombreUsuario, p_Controlador, p_Accion, p_Descripcion);
END$$

-- 0: every warehouse.
CREATE PROCEDURE sp_Bodega_Select(IN p_Id INT)
BEGIN
  SELECT id, descrip, cuenta FROM bodega WHERE IFNULL(p_Id, 0) = 0 OR id = p_Id ORDER BY id;
END$$

-- 0: every transfer.
CREATE PROCEDURE sp_Trasladohead_Select(IN p_Id INT)
BEGIN
  SELECT id, FECHA, FECHA_recib, bodorigen, bodestino, enviado, recibido, anulado, comprobant, concepto, tiraje,
         usuario_crea, usuario_recibe, PendPorEntregaParcial
  FROM trasladohead WHERE IFNULL(p_Id, 0) = 0 OR id = p_Id ORDER BY id;
END$$

-- One row: SePuede 0 with the reason when the date falls in a closed period of that warehouse.
CREATE PROCEDURE sp_PuedeProcesarMovimiento(IN p_Fecha DATETIME, IN p_Bodega INT)
BEGIN
  DECLARE v_cierre DATE DEFAULT NULL;
  DECLARE v_se_puede INT DEFAULT 1;
  SELECT MAX(Fecha) INTO v_cierre FROM FechasCierres WHERE (IdBodega = p_Bodega OR IdBodega = 0);
  IF v_cierre IS NOT NULL AND DATE(p_Fecha) <= v_cierre THEN
    SET v_se_puede = 0;
    SELECT v_se_puede AS SePuede,
           CONCAT('El periodo esta cerrado hasta el ', DATE_FORMAT(v_cierre, '%d/%m/%Y'), ' para esta bodega') AS Motivo;
  ELSE
    SELECT v_se_puede AS SePuede, '' AS Motivo;
  END IF;
END$$

-- The rates come from configuracion (IVA, RETENCION); pTipo picks the figure.
CREATE PROCEDURE sp_CalculosQuickfact(IN p_pValor DECIMAL(18,4), IN p_pTipo VARCHAR(30))
BEGIN
  DECLARE v_iva DOUBLE DEFAULT (SELECT CAST(Valor AS DOUBLE) FROM configuracion WHERE Nombre = 'IVA' LIMIT 1);
  DECLARE v_ret DOUBLE DEFAULT (SELECT CAST(Valor AS DOUBLE) FROM configuracion WHERE Nombre = 'RETENCION' LIMIT 1);
  DECLARE v_valor DOUBLE DEFAULT IFNULL(p_pValor, 0);
  DECLARE v_resultado DOUBLE;
  SET v_resultado = CASE UPPER(p_pTipo)
    WHEN 'IVACALCULADO' THEN ROUND(v_valor * v_iva, 2)
    WHEN 'VALORMASIVA' THEN ROUND(v_valor * (1 + v_iva), 2)
    WHEN 'RETENCION' THEN ROUND(v_valor * v_ret, 2)
    WHEN 'TOTAL' THEN ROUND(v_valor * (1 + v_iva) - v_valor * v_ret, 2)
    ELSE 0 END;
  SELECT v_resultado;
END$$

-- 0: every group.
CREATE PROCEDURE sp_Grupos_Select(IN p_Id INT)
BEGIN
  SELECT Id, Descripcion, eslubricante, PorcentajeIva, Imagen FROM Grupos WHERE IFNULL(p_Id, 0) = 0 OR Id = p_Id ORDER BY Id;
END$$

-- 0: every subgroup.
CREATE PROCEDURE sp_SubGrupos_Select(IN p_id INT)
BEGIN
  SELECT id, idlinea, descripcion, cta_venta, cta_costo, cta_inven, ctavtaexe, cta_vtaconsumidor
  FROM SubGrupos WHERE IFNULL(p_id, 0) = 0 OR id = p_id ORDER BY id;
END$$

CREATE PROCEDURE sp_Maeinv_Select(IN p_pCod VARCHAR(64))
BEGIN
  SELECT codinv, descrip, present, t_prod, pmedi, prec1 FROM maeinv WHERE codinv = p_pCod;
END$$

-- 0: every document type.
CREATE PROCEDURE sp_Tdocventa_Select(IN p_Id INT)
BEGIN
  SELECT id, descrip FROM Tdocventa WHERE IFNULL(p_Id, 0) = 0 OR id = p_Id ORDER BY id;
END$$

CREATE PROCEDURE sp_Correlativos_SelectPorTipoCorrel(IN p_TipoCorrel VARCHAR(50))
BEGIN
  SELECT IdCorrelativo, TipoCorrel, Correlativo FROM Correlativos WHERE TipoCorrel = p_TipoCorrel;
END$$

DELIMITER ;

-- ---------------------------------------------------------------- start-up rows
INSERT INTO configuracion (id, Nombre, Valor, Comentario, Publica, tipo) VALUES
  (1, 'NombreEmpresa', 'Comercial La Esperanza', 'Nombre de la empresa', 1, 0),
  (2, 'NombreEmpresaReportes', 'COMERCIAL LA ESPERANZA, S.A. DE C.V.', 'Nombre en los reportes', 1, 0),
  (3, 'NIT', '0614-010190-101-1', 'NIT de la empresa', 1, 0),
  (4, 'NRC', '123456-7', 'NRC de la empresa', 1, 0),
  (5, 'Giro', 'Venta de productos al por mayor y menor', 'Giro de la empresa', 1, 0),
  (6, 'IVA', '0.13', 'Tasa de IVA', 1, 0),
  (7, 'RETENCION', '0.01', 'Tasa de retencion de IVA', 1, 0),
  (2113, 'Ruta', '/Imagenes/', 'Ruta de las imagenes', 1, 0);

INSERT INTO bodega (id, descrip, cuenta) VALUES (1, 'Bodega Central', '110301'), (2, 'Sucursal Norte', '110302');

INSERT INTO Users (Id, UserName, IdBodega, EsAdministrador) VALUES
  ('6f1c2a9e-0d3b-4c47-9d0a-2b7e5f4c1a01', 'admin', 1, 1),
  ('9b7d4e2f-5a61-4f0c-8e3d-7c2a1b9f6d02', 'bodega1', 2, 0);

INSERT INTO RegistroOpciones (Nombre, Jerarquia, Activado, Main, Accion, Controlador, Area) VALUES
  ('Mantenimiento de Grupos', 1, 1, 0, 'Index', 'frm_MantenimientoGrupos', 'Inventarios'),
  ('Mantenimiento de Sub-Grupos', 1, 1, 0, 'Index', 'frm_MantenimientoSubGrupos', 'Inventarios'),
  ('Movimiento de Inventario', 1, 1, 0, 'Index', 'frm_MovimientoInventario', 'Inventarios'),
  ('Comparativo de Venta de Dos Meses', 1, 1, 0, 'Index', 'frm_rptComparativoVentaDosMeses', 'Inventarios'),
  ('Ventas Agrupadas por Producto', 1, 1, 0, 'Index', 'frm_rptVentasAgrupadasPorProducto', 'Inventarios'),
  ('Mantenimiento de Tipos de Cliente', 1, 1, 0, 'Index', 'frm_MantenimientoTipoClientes', 'CuentasPorCobrar'),
  ('Pagos de Clientes', 1, 1, 0, 'Index', 'frm_PagoClientes', 'CuentasPorCobrar'),
  ('Quedans', 1, 1, 0, 'Index', 'frm_Quedans', 'CuentasPorPagar'),
  ('Mantenimiento de Otras Compras', 1, 1, 0, 'Index', 'frm_MantenimientoOtrasCompras', 'Parametros');

INSERT INTO deptos (codigo, nombre, IdPais) VALUES (1, 'San Salvador', 1), (2, 'La Libertad', 1);
INSERT INTO municipios (id, coddepto, nombre) VALUES
  (1, 1, 'San Salvador'), (2, 1, 'Soyapango'), (3, 1, 'Mejicanos'), (4, 2, 'Santa Tecla'), (5, 2, 'Antiguo Cuscatlan');

INSERT INTO trasladohead (FECHA, FECHA_recib, bodorigen, bodestino, enviado, recibido, anulado, comprobant, concepto, tiraje,
  usuario_crea, usuario_recibe, PendPorEntregaParcial) VALUES
  ('2026-11-03 09:15:00', '2026-11-03 09:15:00', 1, 2, 1, 0, 0, 'T-1001', 'Traslado de bebidas', 'A', 'admin', '', 2),
  ('2026-11-05 10:00:00', '2026-11-06 08:30:00', 1, 2, 1, 1, 0, 'T-1002', 'Traslado de abarrotes', 'A', 'admin', 'bodega1', 1),
  ('2026-11-07 11:45:00', '2026-11-07 11:45:00', 2, 1, 1, 0, 0, 'T-1003', 'Devolucion a central', 'A', 'bodega1', '', NULL),
  ('2026-11-09 14:20:00', '2026-11-09 14:20:00', 1, 2, 1, 0, 0, 'T-1004', 'Traslado de limpieza', 'A', 'admin', '', 2);

-- Inventarios: product groups and subgroups maintenance (frm_MantenimientoGrupos, frm_MantenimientoSubGrupos)
-- and the report screens frm_rptComparativoVentaDosMeses, frm_rptVentasAgrupadasPorProducto.
-- Re-runnable: procedures are replaced, start-up rows have fixed keys.

DELIMITER $$

-- New product group; the controller has already refused a duplicate description.
CREATE OR REPLACE PROCEDURE sp_Grupos_Insert(IN p_Descripcion VARCHAR(255), IN p_eslubricante INT,
  IN p_PorcentajeIva DECIMAL(18,2), IN p_Imagen VARCHAR(255))
BEGIN
  INSERT INTO Grupos (Descripcion, eslubricante, PorcentajeIva, Imagen)
  VALUES (p_Descripcion, IFNULL(p_eslubricante, 0), IFNULL(p_PorcentajeIva, 0), p_Imagen);
END$$

-- Overwrites every field of the group with that Id.
CREATE OR REPLACE PROCEDURE sp_Grupos_Update(IN p_Id INT, IN p_Descripcion VARCHAR(255), IN p_eslubricante INT,
  IN p_PorcentajeIva DECIMAL(18,2), IN p_Imagen VARCHAR(255))
BEGIN
  UPDATE Grupos
  SET Descripcion = p_Descripcion, eslubricante = IFNULL(p_eslubricante, 0),
      PorcentajeIva = IFNULL(p_PorcentajeIva, 0), Imagen = p_Imagen
  WHERE Id = p_Id;
END$$

-- New subgroup of the group idlinea, with its accounting accounts.
CREATE OR REPLACE PROCEDURE sp_SubGrupos_Insert(IN p_idlinea INT, IN p_descripcion VARCHAR(255),
  IN p_cta_venta VARCHAR(255), IN p_cta_costo VARCHAR(255), IN p_cta_inven VARCHAR(255),
  IN p_ctavtaexe VARCHAR(255), IN p_cta_vtaconsumidor VARCHAR(255))
BEGIN
  INSERT INTO SubGrupos (idlinea, descripcion, cta_venta, cta_costo, cta_inven, ctavtaexe, cta_vtaconsumidor)
  VALUES (p_idlinea, p_descripcion, p_cta_venta, p_cta_costo, p_cta_inven, p_ctavtaexe, p_cta_vtaconsumidor);
END$$

-- Overwrites every field of the subgroup with that id.
CREATE OR REPLACE PROCEDURE sp_SubGrupos_Update(IN p_id INT, IN p_idlinea INT, IN p_descripcion VARCHAR(255),
  IN p_cta_venta VARCHAR(255), IN p_cta_costo VARCHAR(255), IN p_cta_inven VARCHAR(255),
  IN p_ctavtaexe VARCHAR(255), IN p_cta_vtaconsumidor VARCHAR(255))
BEGIN
  UPDATE SubGrupos
  SET idlinea = p_idlinea, descripcion = p_descripcion, cta_venta = p_cta_venta, cta_costo = p_cta_costo,
      cta_inven = p_cta_inven, ctavtaexe = p_ctavtaexe, cta_vtaconsumidor = p_cta_vtaconsumidor
  WHERE id = p_id;
END$$

-- Subgroups of one group.
CREATE OR REPLACE PROCEDURE sp_SubGruposPorCodigoGrupo_Select(IN p_pGrupo INT)
BEGIN
  SELECT id, idlinea, descripcion FROM SubGrupos WHERE idlinea = p_pGrupo ORDER BY descripcion, id;
END$$

-- 0: every cash register.
CREATE OR REPLACE PROCEDURE sp_Cajas_Select(IN p_Id INT)
BEGIN
  SELECT id, codcaja, codbodega, lugar, fondodisponible, cuenta, ctaFovial, ctaCotrans, ctapercepcion
  FROM Cajas WHERE IFNULL(p_Id, 0) = 0 OR id = p_Id ORDER BY id;
END$$

-- Product search: pTipo 1 by code (codes starting with pCod), otherwise by description (containing pDesc).
-- saldou is the stock of all warehouses together.
CREATE OR REPLACE PROCEDURE sp_MaeinvTotal(IN p_pTipo INT, IN p_pCod VARCHAR(64), IN p_pDesc VARCHAR(255))
BEGIN
  IF IFNULL(p_pTipo, 0) = 1 THEN
    SELECT codinv, IFNULL(descrip, '') AS descrip, IFNULL(present, '') AS present, pmedi, prec1, saldou
    FROM maeinv WHERE codinv LIKE CONCAT(IFNULL(p_pCod, ''), '%') ORDER BY codinv;
  ELSE
    SELECT codinv, IFNULL(descrip, '') AS descrip, IFNULL(present, '') AS present, pmedi, prec1, saldou
    FROM maeinv WHERE descrip LIKE CONCAT('%', IFNULL(p_pDesc, ''), '%') ORDER BY descrip, codinv;
  END IF;
END$$

DELIMITER ;

-- ---------------------------------------------------------------- start-up rows
INSERT IGNORE INTO Grupos (Id, Descripcion, eslubricante, PorcentajeIva, Imagen) VALUES
  (1, 'Lubricantes', 1, 13.00, 'Imagen Pendiente'),
  (2, 'Abarrotes', 0, 13.00, 'Imagen Pendiente'),
  (3, 'Limpieza', 0, 13.00, 'Imagen Pendiente');

INSERT IGNORE INTO SubGrupos (id, idlinea, descripcion, cta_venta, cta_costo, cta_inven, ctavtaexe, cta_vtaconsumidor) VALUES
  (1, 1, 'Aceites de motor', '510101', '410101', '110401', '510102', '510103'),
  (2, 2, 'Granos basicos', '510201', '410201', '110402', '510202', '510203'),
  (3, 2, 'Enlatados', '510201', '410201', '110402', '510202', '510203'),
  (4, 3, 'Detergentes', '510301', '410301', '110403', '510302', '510303');

INSERT IGNORE INTO maeinv (codinv, descrip, present, t_prod, pmedi, prec1, prec2, linea, grupo, saldou, saldov, activo) VALUES
  ('LUB-0001', 'Aceite de motor 20W50 galon', 'Galon', 1, 12.5000, 18.50, 17.75, 1, 1, 30.0000, 375.00, 1),
  ('ABA-0001', 'Arroz blanco 1 libra', 'Libra', 1, 0.4500, 0.75, 0.70, 2, 2, 250.0000, 112.50, 1),
  ('ABA-0002', 'Frijol rojo 1 libra', 'Libra', 1, 0.8000, 1.25, 1.20, 2, 2, 180.0000, 144.00, 1),
  ('ABA-0003', 'Atun en agua lata 5 oz', 'Lata', 1, 0.9000, 1.50, 1.40, 2, 3, 120.0000, 108.00, 1),
  ('LIM-0001', 'Detergente en polvo 1 kg', 'Bolsa', 1, 1.9000, 2.95, 2.80, 3, 4, 60.0000, 114.00, 1);

INSERT IGNORE INTO BODEGA_INV (BODEGA, CODINV, SALDOU) VALUES
  (1, 'LUB-0001', 20.0000), (2, 'LUB-0001', 10.0000),
  (1, 'ABA-0001', 200.0000), (2, 'ABA-0001', 50.0000),
  (1, 'ABA-0002', 150.0000), (2, 'ABA-0002', 30.0000),
  (1, 'ABA-0003', 100.0000), (2, 'ABA-0003', 20.0000),
  (1, 'LIM-0001', 45.0000), (2, 'LIM-0001', 15.0000);

INSERT IGNORE INTO Cajas (id, codcaja, codbodega, lugar, fondodisponible, cuenta, ctaFovial, ctaCotrans, ctapercepcion) VALUES
  (1, 1, 1, 'Caja principal Bodega Central', 100.00, '110101', '210501', '210502', '210503'),
  (2, 2, 2, 'Caja Sucursal Norte', 50.00, '110102', '210501', '210502', '210503');

-- Cuentas por pagar: quedans (frm_Quedans, area CuentasPorPagar) and other purchases
-- (frm_MantenimientoOtrasCompras, area Parametros), with the supplier search both screens share.
-- Re-runnable: tables IF NOT EXISTS, procedures replaced, start-up rows keyed so a second run adds nothing.

-- ---------------------------------------------------------------- tables
-- Purchases not entered through inventory (services, fuel, stationery...). aplicado 1 once posted to accounts
-- (its entry is the glhead with origen 'OtrasCompras' and idorigen = id, also kept in idpartida).
CREATE TABLE IF NOT EXISTS `otras_compras` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `comprob` VARCHAR(50) NULL,
  `fecha` DATETIME NOT NULL,
  `fecha_ing` DATETIME NOT NULL,
  `codprov` VARCHAR(255) NULL,
  `grab_sin_iva` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `val_iva` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `total` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `renta` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `fovial` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `exenta` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `ecotrans` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `plazo` INT NOT NULL DEFAULT 0,
  `nosujeto` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `iva_per` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `tipodoc` INT NOT NULL DEFAULT 0,
  `ctacargo` VARCHAR(30) NULL,
  `ctaabono` VARCHAR(30) NULL,
  `ctaexenta` VARCHAR(30) NULL,
  `idbodega` INT NOT NULL DEFAULT 0,
  `ctafovial` VARCHAR(30) NULL,
  `ctacotrans` VARCHAR(30) NULL,
  `numretencion` INT NOT NULL DEFAULT 0,
  `ccfnotacredito` VARCHAR(50) NULL,
  `concepto` VARCHAR(255) NULL,
  `aplicado` INT NOT NULL DEFAULT 0,
  `anulado` INT NOT NULL DEFAULT 0,
  `idpartida` INT NULL,
  PRIMARY KEY (`id`)
);

-- ---------------------------------------------------------------- procedures
DELIMITER $$

-- Supplier search: pTipoBusqueda 2 by code (exact), 3 by name (containing pNombre); any other value lists all.
CREATE OR REPLACE PROCEDURE sp_Proveedores_Select(IN p_pTipoBusqueda INT, IN p_pCodigo VARCHAR(255),
  IN p_pNombre VARCHAR(255))
BEGIN
  SELECT Codigo, Codempresa, nombre, nombre2, contacto, puesto, telef1, telef2, EMAIL, WEB, direccion,
         ZONA, nacionalidad, DEPTO, municip, TIPO_CLI, contrib, EXENTO, DECLAIVA, NRC, giro, NIT, clasifi,
         LOC_EXT, LIMCRED, DIACOBRO, DIAQUEDAN, PLAZO, tipopago, CTAABO, CTACAR, ULTABO, CUENTA, Vcomision, dui,
         Saldo, SaldoAnterior, Cargos, Abonos, idProveedores, IdPaises, Area
  FROM proveedores
  WHERE (p_pTipoBusqueda = 2 AND Codigo = p_pCodigo)
     OR (p_pTipoBusqueda = 3 AND nombre LIKE CONCAT('%', IFNULL(p_pNombre, ''), '%'))
     OR (IFNULL(p_pTipoBusqueda, 0) NOT IN (2, 3))
  ORDER BY nombre, idProveedores;
END$$

-- Open payables of one supplier: documents with a balance that are not voided.
CREATE OR REPLACE PROCEDURE sp_CuentasPorPagar_Select(IN p_CodProveedor VARCHAR(255))
BEGIN
  SELECT id, fecha, comprobant, codigo, plazo, saldo, nombre, idfact, tipofact
  FROM cxp_head
  WHERE codigo = p_CodProveedor AND IFNULL(saldo, 0) > 0 AND IFNULL(anulado, 0) = 0
  ORDER BY fecha, id;
END$$

-- 0: every quedan; otherwise the one with that id. NombreProveedor from the supplier's code.
CREATE OR REPLACE PROCEDURE sp_Quedanhead_Select(IN p_Id INT)
BEGIN
  SELECT q.id, q.fecha, q.fechavence, q.plazo, q.proveedor, q.valor, q.anulado, q.aplicado, q.comprob, q.idbodega,
         IFNULL((SELECT p.nombre FROM proveedores p WHERE p.Codigo = q.proveedor ORDER BY p.idProveedores LIMIT 1), '')
           AS NombreProveedor
  FROM quedanhead q
  WHERE IFNULL(p_Id, 0) = 0 OR q.id = p_Id
  ORDER BY q.id;
END$$

-- New quedan; returns its id. A comprob of 0 takes the current 'Quedan' correlative, and the correlative
-- then moves past the number used.
CREATE OR REPLACE PROCEDURE sp_Quedanhead_Insert(IN p_fecha DATETIME, IN p_fechavence DATETIME, IN p_plazo INT,
  IN p_proveedor VARCHAR(255), IN p_valor DECIMAL(18,2), IN p_anulado INT, IN p_aplicado INT, IN p_comprob INT,
  IN p_idbodega INT)
BEGIN
  DECLARE v_id INT;
  DECLARE v_correl INT;
  DECLARE v_comprob INT DEFAULT IFNULL(p_comprob, 0);
  SELECT Correlativo INTO v_correl FROM Correlativos WHERE TipoCorrel = 'Quedan' LIMIT 1;
  IF v_comprob = 0 THEN
    SET v_comprob = IFNULL(v_correl, 1);
  END IF;
  INSERT INTO quedanhead (fecha, fechavence, plazo, proveedor, valor, anulado, aplicado, comprob, idbodega)
  VALUES (IFNULL(p_fecha, NOW()), IFNULL(p_fechavence, IFNULL(p_fecha, NOW())), IFNULL(p_plazo, 0), p_proveedor,
          IFNULL(p_valor, 0), IFNULL(p_anulado, 0), IFNULL(p_aplicado, 0), v_comprob, p_idbodega);
  SET v_id = LAST_INSERT_ID();
  UPDATE Correlativos SET Correlativo = GREATEST(IFNULL(Correlativo, 0), v_comprob + 1) WHERE TipoCorrel = 'Quedan';
  SELECT v_id;
END$$

-- Overwrites the header of quedan Id.
CREATE OR REPLACE PROCEDURE sp_Quedanhead_Update(IN p_Id INT, IN p_fecha DATETIME, IN p_fechavence DATETIME,
  IN p_plazo INT, IN p_proveedor VARCHAR(255), IN p_valor DECIMAL(18,2), IN p_anulado INT, IN p_aplicado INT,
  IN p_comprob INT, IN p_idbodega INT)
BEGIN
  UPDATE quedanhead
  SET fecha = IFNULL(p_fecha, fecha), fechavence = IFNULL(p_fechavence, fechavence), plazo = IFNULL(p_plazo, 0),
      proveedor = p_proveedor, valor = IFNULL(p_valor, 0), anulado = IFNULL(p_anulado, 0),
      aplicado = IFNULL(p_aplicado, 0), comprob = p_comprob, idbodega = p_idbodega
  WHERE id = p_Id;
END$$

-- Voids quedan IdHead.
CREATE OR REPLACE PROCEDURE sp_Quedan_Anular(IN p_IdHead INT)
BEGIN
  UPDATE quedanhead SET anulado = 1 WHERE id = p_IdHead;
END$$

-- One payable document of a quedan (idcuenta = cxp_head.id).
CREATE OR REPLACE PROCEDURE sp_Quedandet_Insert(IN p_comprob INT, IN p_descuento DECIMAL(18,2),
  IN p_gravado DECIMAL(18,2), IN p_nosujeta INT, IN p_exenta DECIMAL(18,2), IN p_iva DECIMAL(18,2),
  IN p_retencion DECIMAL(18,2), IN p_percepcion DECIMAL(18,2), IN p_monto DECIMAL(18,2), IN p_idhead INT,
  IN p_fecha DATETIME, IN p_codprov VARCHAR(255), IN p_idcuenta INT)
BEGIN
  INSERT INTO quedandet (comprob, descuento, gravado, nosujeta, exenta, iva, retencion, percepcion, monto, idhead,
                         fecha, codprov, idcuenta)
  VALUES (IFNULL(p_comprob, 0), IFNULL(p_descuento, 0), IFNULL(p_gravado, 0), IFNULL(p_nosujeta, 0),
          IFNULL(p_exenta, 0), IFNULL(p_iva, 0), IFNULL(p_retencion, 0), IFNULL(p_percepcion, 0),
          IFNULL(p_monto, 0), p_idhead, p_fecha, p_codprov, p_idcuenta);
END$$

-- The documents of quedan IdHead.
CREATE OR REPLACE PROCEDURE sp_Quedandet_Select(IN p_IdHead INT)
BEGIN
  SELECT id, comprob, descuento, gravado, nosujeta, exenta, iva, retencion, percepcion, monto, idhead, fecha,
         codprov, idcuenta
  FROM quedandet WHERE idhead = p_IdHead ORDER BY id;
END$$

-- Removes every document of quedan IdHead (before they are written again).
CREATE OR REPLACE PROCEDURE sp_Quedandet_Delete(IN p_IdHead INT)
BEGIN
  DELETE FROM quedandet WHERE idhead = p_IdHead;
END$$

-- Accounts whose description contains Descrip when it is given, otherwise whose code starts with Cuenta.
CREATE OR REPLACE PROCEDURE sp_CatalogoCuentas_Select(IN p_Cuenta VARCHAR(30), IN p_Descrip VARCHAR(255))
BEGIN
  IF IFNULL(p_Descrip, '') <> '' THEN
    SELECT CUENTA, DESCRIP FROM contprecat WHERE DESCRIP LIKE CONCAT('%', p_Descrip, '%') ORDER BY CUENTA;
  ELSE
    SELECT CUENTA, DESCRIP FROM contprecat
    WHERE IFNULL(p_Cuenta, '') <> '' AND CUENTA LIKE CONCAT(p_Cuenta, '%') ORDER BY CUENTA;
  END IF;
END$$

-- Id 0: the purchases dated (fecha) from FechaDesde to FechaHasta, whole days; otherwise the purchase with
-- that id, whatever its date.
CREATE OR REPLACE PROCEDURE sp_Otras_Compras_Select(IN p_Id INT, IN p_FechaDesde DATETIME, IN p_FechaHasta DATETIME)
BEGIN
  SELECT o.id, o.comprob, o.fecha, o.fecha_ing, o.codprov,
         IFNULL((SELECT p.nombre FROM proveedores p WHERE p.Codigo = o.codprov ORDER BY p.idProveedores LIMIT 1), '')
           AS NombreProveedor,
         o.grab_sin_iva, o.val_iva, o.total, o.renta, o.fovial, o.exenta, o.ecotrans, o.plazo, o.nosujeto, o.iva_per,
         o.tipodoc, o.ctacargo, o.ctaabono, o.ctaexenta, o.idbodega, o.ctafovial, o.ctacotrans, o.numretencion,
         o.ccfnotacredito, o.concepto, o.aplicado, o.anulado
  FROM otras_compras o
  WHERE (IFNULL(p_Id, 0) = 0 AND DATE(o.fecha) BETWEEN DATE(p_FechaDesde) AND DATE(p_FechaHasta)) OR o.id = p_Id
  ORDER BY o.fecha, o.id;
END$$

CREATE OR REPLACE PROCEDURE sp_Otras_Compras_Insert(IN p_comprob VARCHAR(50), IN p_fecha DATETIME,
  IN p_fecha_ing DATETIME, IN p_codprov VARCHAR(255), IN p_grab_sin_iva DECIMAL(18,2), IN p_val_iva DECIMAL(18,2),
  IN p_total DECIMAL(18,2), IN p_renta DECIMAL(18,2), IN p_fovial DECIMAL(18,2), IN p_exenta DECIMAL(18,2),
  IN p_ecotrans DECIMAL(18,2), IN p_plazo INT, IN p_nosujeto DECIMAL(18,2), IN p_iva_per DECIMAL(18,2),
  IN p_tipodoc INT, IN p_ctacargo VARCHAR(30), IN p_ctaabono VARCHAR(30), IN p_ctaexenta VARCHAR(30),
  IN p_idbodega INT, IN p_ctafovial VARCHAR(30), IN p_ctacotrans VARCHAR(30), IN p_numretencion INT,
  IN p_ccfnotacredito VARCHAR(50), IN p_concepto VARCHAR(255))
BEGIN
  INSERT INTO otras_compras (comprob, fecha, fecha_ing, codprov, grab_sin_iva, val_iva, total, renta, fovial, exenta,
    ecotrans, plazo, nosujeto, iva_per, tipodoc, ctacargo, ctaabono, ctaexenta, idbodega, ctafovial, ctacotrans,
    numretencion, ccfnotacredito, concepto, aplicado, anulado)
  VALUES (p_comprob, p_fecha, p_fecha_ing, p_codprov, IFNULL(p_grab_sin_iva, 0), IFNULL(p_val_iva, 0),
    IFNULL(p_total, 0), IFNULL(p_renta, 0), IFNULL(p_fovial, 0), IFNULL(p_exenta, 0), IFNULL(p_ecotrans, 0),
    IFNULL(p_plazo, 0), IFNULL(p_nosujeto, 0), IFNULL(p_iva_per, 0), IFNULL(p_tipodoc, 0), p_ctacargo, p_ctaabono,
    p_ctaexenta, IFNULL(p_idbodega, 0), p_ctafovial, p_ctacotrans, IFNULL(p_numretencion, 0), p_ccfnotacredito,
    p_concepto, 0, 0);
END$$

CREATE OR REPLACE PROCEDURE sp_Otras_Compras_Update(IN p_Id INT, IN p_comprob VARCHAR(50), IN p_fecha DATETIME,
  IN p_fecha_ing DATETIME, IN p_codprov VARCHAR(255), IN p_grab_sin_iva DECIMAL(18,2), IN p_val_iva DECIMAL(18,2),
  IN p_total DECIMAL(18,2), IN p_renta DECIMAL(18,2), IN p_fovial DECIMAL(18,2), IN p_exenta DECIMAL(18,2),
  IN p_ecotrans DECIMAL(18,2), IN p_plazo INT, IN p_nosujeto DECIMAL(18,2), IN p_iva_per DECIMAL(18,2),
  IN p_tipodoc INT, IN p_ctacargo VARCHAR(30), IN p_ctaabono VARCHAR(30), IN p_ctaexenta VARCHAR(30),
  IN p_idbodega INT, IN p_ctafovial VARCHAR(30), IN p_ctacotrans VARCHAR(30), IN p_numretencion INT,
  IN p_ccfnotacredito VARCHAR(50), IN p_concepto VARCHAR(255))
BEGIN
  UPDATE otras_compras
  SET comprob = p_comprob, fecha = IFNULL(p_fecha, fecha), fecha_ing = IFNULL(p_fecha_ing, fecha_ing),
      codprov = p_codprov, grab_sin_iva = IFNULL(p_grab_sin_iva, 0), val_iva = IFNULL(p_val_iva, 0),
      total = IFNULL(p_total, 0), renta = IFNULL(p_renta, 0), fovial = IFNULL(p_fovial, 0),
      exenta = IFNULL(p_exenta, 0), ecotrans = IFNULL(p_ecotrans, 0), plazo = IFNULL(p_plazo, 0),
      nosujeto = IFNULL(p_nosujeto, 0), iva_per = IFNULL(p_iva_per, 0), tipodoc = IFNULL(p_tipodoc, 0),
      ctacargo = p_ctacargo, ctaabono = p_ctaabono, ctaexenta = p_ctaexenta, idbodega = IFNULL(p_idbodega, 0),
      ctafovial = p_ctafovial, ctacotrans = p_ctacotrans, numretencion = IFNULL(p_numretencion, 0),
      ccfnotacredito = p_ccfnotacredito, concepto = p_concepto
  WHERE id = p_Id;
END$$

-- Marks the purchase as posted.
CREATE OR REPLACE PROCEDURE sp_Otras_Compras_Aplicar(IN p_IdHead INT)
BEGIN
  UPDATE otras_compras SET aplicado = 1 WHERE id = p_IdHead;
END$$

-- Journal entry of the purchase, dated fecha_ing. Debits: the expense account (ctacargo, else the supplier's
-- CTACAR) with the taxed amount; ctaexenta with exempt and not-subject amounts, ctafovial and ctacotrans with those
-- taxes (each, when "0" or empty, falls back to the expense account); IVA credito fiscal and IVA percibido.
-- Credits: IVA retenido with the withholding, and the payable account (ctaabono, else the supplier's CTAABO or
-- CUENTA, else CtaProveedores) with the rest, so the entry balances. The tax accounts come from configuracion
-- (CtaIvaCreditoFiscal, CtaPercepcionIva, CtaRetencionIva), else 110501, 110502, 210301. A second run rebuilds the
-- lines of the same entry.
CREATE OR REPLACE PROCEDURE sp_Otras_Compras_Partida(IN p_IdHead INT)
BEGIN
  DECLARE v_cta_iva VARCHAR(30)
    DEFAULT IFNULL((SELECT Valor FROM configuracion WHERE Nombre = 'CtaIvaCreditoFiscal' ORDER BY id LIMIT 1), '110501');
  DECLARE v_cta_percibido VARCHAR(30)
    DEFAULT IFNULL((SELECT Valor FROM configuracion WHERE Nombre = 'CtaPercepcionIva' ORDER BY id LIMIT 1), '110502');
  DECLARE v_cta_retenido VARCHAR(30)
    DEFAULT IFNULL((SELECT Valor FROM configuracion WHERE Nombre = 'CtaRetencionIva' ORDER BY id LIMIT 1), '210301');
  DECLARE v_id INT;
  DECLARE v_fecha DATETIME;
  DECLARE v_comprob VARCHAR(50);
  DECLARE v_concepto VARCHAR(255);
  DECLARE v_cargo VARCHAR(30);
  DECLARE v_abono VARCHAR(30);
  DECLARE v_exenta VARCHAR(30);
  DECLARE v_fov VARCHAR(30);
  DECLARE v_cot VARCHAR(30);
  DECLARE v_gravado DECIMAL(18,2);
  DECLARE v_iva DECIMAL(18,2);
  DECLARE v_exento DECIMAL(18,2);
  DECLARE v_fovial DECIMAL(18,2);
  DECLARE v_ecotrans DECIMAL(18,2);
  DECLARE v_per DECIMAL(18,2);
  DECLARE v_renta DECIMAL(18,2);
  DECLARE v_found INT DEFAULT 0;

  SELECT 1, o.fecha_ing, o.comprob, IFNULL(NULLIF(o.concepto, ''), CONCAT('Otras compras ', IFNULL(o.comprob, ''))),
         IFNULL(NULLIF(o.ctacargo, ''), IFNULL(NULLIF(p.CTACAR, ''), '')),
         IFNULL(NULLIF(o.ctaabono, ''), IFNULL(NULLIF(p.CTAABO, ''), IFNULL(NULLIF(p.CUENTA, ''),
           IFNULL((SELECT Valor FROM configuracion WHERE Nombre = 'CtaProveedores' ORDER BY id LIMIT 1), '210101')))),
         NULLIF(NULLIF(o.ctaexenta, ''), '0'), NULLIF(NULLIF(o.ctafovial, ''), '0'), NULLIF(NULLIF(o.ctacotrans, ''), '0'),
         o.grab_sin_iva, o.val_iva, o.exenta + o.nosujeto, o.fovial, o.ecotrans, o.iva_per, o.renta
    INTO v_found, v_fecha, v_comprob, v_concepto, v_cargo, v_abono, v_exenta, v_fov, v_cot,
         v_gravado, v_iva, v_exento, v_fovial, v_ecotrans, v_per, v_renta
  FROM otras_compras o
  LEFT JOIN proveedores p ON p.idProveedores = (SELECT MIN(x.idProveedores) FROM proveedores x WHERE x.Codigo = o.codprov)
  WHERE o.id = p_IdHead AND o.anulado = 0;
  SET v_exenta = IFNULL(v_exenta, v_cargo), v_fov = IFNULL(v_fov, v_cargo), v_cot = IFNULL(v_cot, v_cargo);

  IF v_found = 1 THEN
    SELECT id INTO v_id FROM glhead WHERE origen = 'OtrasCompras' AND idorigen = p_IdHead AND anulado = 0
    ORDER BY id DESC LIMIT 1;
    IF v_id IS NULL THEN
      INSERT INTO glhead (fecha, tipmov, comprob, concepto, origen, idorigen, anulado)
      VALUES (v_fecha, 'OC', v_comprob, v_concepto, 'OtrasCompras', p_IdHead, 0);
      SET v_id = LAST_INSERT_ID();
    ELSE
      UPDATE glhead SET fecha = v_fecha, comprob = v_comprob, concepto = v_concepto WHERE id = v_id;
      DELETE FROM gldet WHERE idhead = v_id;
    END IF;

    INSERT INTO gldet (idhead, cuenta, concepto, cargo, abono)
    SELECT v_id, t.cuenta, v_concepto, t.cargo, t.abono FROM (
      SELECT 1 AS orden, v_cargo AS cuenta, v_gravado AS cargo, 0 AS abono
      UNION ALL SELECT 2, v_exenta, v_exento, 0
      UNION ALL SELECT 3, v_fov, v_fovial, 0
      UNION ALL SELECT 4, v_cot, v_ecotrans, 0
      UNION ALL SELECT 5, v_cta_iva, v_iva, 0
      UNION ALL SELECT 6, v_cta_percibido, v_per, 0
      UNION ALL SELECT 7, v_cta_retenido, 0, v_renta
      UNION ALL SELECT 8, v_abono, 0, v_gravado + v_exento + v_fovial + v_ecotrans + v_iva + v_per - v_renta
    ) t
    WHERE t.cargo <> 0 OR t.abono <> 0
    ORDER BY t.orden;

    UPDATE otras_compras SET idpartida = v_id WHERE id = p_IdHead;
  END IF;
END$$

-- Voids the journal entry of the purchase.
CREATE OR REPLACE PROCEDURE sp_Otras_Compras_PartidaAnular(IN p_IdHead INT)
BEGIN
  UPDATE glhead SET anulado = 1 WHERE origen = 'OtrasCompras' AND idorigen = p_IdHead AND anulado = 0;
END$$

-- Voids the purchase and the payable it produced (cxp_head written by sp_Cxp_headOtrasCompras_Insert).
CREATE OR REPLACE PROCEDURE sp_Otras_Compras_Anular(IN p_IdHead INT)
BEGIN
  UPDATE otras_compras SET anulado = 1 WHERE id = p_IdHead;
  UPDATE cxp_head SET anulado = 1, f_anulada = NOW(), valanula = saldo
  WHERE idfact = p_IdHead AND coment = 'Otras compras' AND IFNULL(anulado, 0) = 0;
END$$

-- The payable of a posted purchase: balance = amount, idfact = the purchase id, tipofact = its document type.
-- A missing name is taken from the supplier.
CREATE OR REPLACE PROCEDURE sp_Cxp_headOtrasCompras_Insert(IN p_fecha DATETIME, IN p_comprobant VARCHAR(255),
  IN p_codigo VARCHAR(255), IN p_nombre VARCHAR(255), IN p_gravado DECIMAL(18,2), IN p_iva DECIMAL(18,2),
  IN p_monto DECIMAL(18,2), IN p_plazo INT, IN p_usuario VARCHAR(255), IN p_bodega INT, IN p_idfact INT)
BEGIN
  INSERT INTO cxp_head (fecha, tipofact, comprobant, codigo, nombre, gravado, iva, monto, plazo, abonos, saldo,
                        usuario, coment, anulado, hora, bodega, idfact, fecha_ultimo)
  VALUES (IFNULL(p_fecha, NOW()),
          (SELECT tipodoc FROM otras_compras WHERE id = p_idfact),
          p_comprobant, p_codigo,
          IFNULL(NULLIF(p_nombre, ''), (SELECT nombre FROM proveedores WHERE Codigo = p_codigo ORDER BY idProveedores LIMIT 1)),
          IFNULL(p_gravado, 0), IFNULL(p_iva, 0), IFNULL(p_monto, 0), IFNULL(p_plazo, 0), 0, IFNULL(p_monto, 0),
          p_usuario, 'Otras compras', 0, DATE_FORMAT(NOW(), '%H:%i:%s'), p_bodega, p_idfact, NULL);
END$$

DELIMITER ;

-- ---------------------------------------------------------------- start-up rows
-- Document types, only where the id is free (ids 1-3 agreed between the areas).
INSERT IGNORE INTO Tdocventa (id, descrip) VALUES (1, 'Factura'), (2, 'Credito Fiscal'), (3, 'Sujeto excluido');

-- Quedan numbering (fixed key 7, and only if no 'Quedan' row exists).
INSERT IGNORE INTO Correlativos (IdCorrelativo, TipoCorrel, Correlativo)
SELECT 7, 'Quedan', 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM Correlativos WHERE TipoCorrel = 'Quedan');

-- Accounts used by other purchases.
INSERT IGNORE INTO contprecat (CUENTA, DESCRIP, TIPO) VALUES
  ('110501', 'IVA Credito Fiscal', 1),
  ('110502', 'IVA Percibido', 1),
  ('210101', 'Proveedores Locales', 2),
  ('210301', 'IVA Retenido por Pagar', 2),
  ('610101', 'Servicios Basicos (Energia, Agua, Telefono)', 6),
  ('610102', 'Papeleria y Utiles de Oficina', 6),
  ('610103', 'Combustibles y Lubricantes', 6),
  ('610104', 'Impuesto FOVIAL', 6),
  ('610105', 'Contribucion COTRANS', 6),
  ('610106', 'Compras Exentas y No Sujetas', 6),
  ('610107', 'Mantenimiento y Reparaciones', 6);

-- Suppliers (fixed ids 1-3).
INSERT IGNORE INTO proveedores (idProveedores, Codigo, Codempresa, nombre, contacto, telef1, direccion, nacionalidad, DEPTO, municip,
  TIPO_CLI, contrib, NRC, giro, NIT, LOC_EXT, PLAZO, DIAQUEDAN, CTAABO, CTACAR, CUENTA, IdPaises, Saldo)
SELECT t.* FROM (
  SELECT 1 AS idProveedores, 'PROV01' AS Codigo, '1' AS Codempresa, 'Distribuidora El Sol, S.A. de C.V.' AS nombre, 'Marta Lopez' AS contacto,
         '2222-1010' AS telef1, 'Calle Arce 1020, San Salvador' AS direccion, 'El Salvador' AS nacionalidad, 1 AS DEPTO,
         1 AS municip, 2 AS TIPO_CLI, 1 AS contrib, '102030-4' AS NRC, 'Distribucion de abarrotes' AS giro,
         '0614-150395-101-2' AS NIT, 1 AS LOC_EXT, 30 AS PLAZO, 15 AS DIAQUEDAN, '210101' AS CTAABO,
         '610102' AS CTACAR, '210101' AS CUENTA, 1 AS IdPaises, 0 AS Saldo
  UNION ALL SELECT 2, 'PROV02', '1', 'Servicios Electricos del Pacifico', 'Jose Ramirez', '2250-3344',
         'Av. Las Palmas 45, Santa Tecla', 'El Salvador', 2, 4, 2, 1, '203040-5', 'Servicios electricos',
         '0511-200688-102-3', 1, 15, 8, '210101', '610101', '210101', 1, 0
  UNION ALL SELECT 3, 'PROV03', '1', 'Gasolinera La Ceiba', 'Ana Martinez', '2260-7788',
         'Carretera al Puerto km 12, Soyapango', 'El Salvador', 1, 2, 2, 1, '304050-6', 'Venta de combustibles',
         '0617-101080-103-4', 1, 8, 5, '210101', '610103', '210101', 1, 0
) t;

-- Open payables of those suppliers (fixed ids 1-4).
INSERT IGNORE INTO cxp_head (id, fecha, tipofact, comprobant, codigo, nombre, gravado, iva, monto, plazo, abonos, saldo, usuario,
  coment, anulado, hora, bodega, idfact)
SELECT t.* FROM (
  SELECT 1 AS id, '2026-10-05 00:00:00' AS fecha, 2 AS tipofact, '1501' AS comprobant, 'PROV01' AS codigo,
         'Distribuidora El Sol, S.A. de C.V.' AS nombre, 500.00 AS gravado, 65.00 AS iva, 565.00 AS monto, 30 AS plazo,
         0.00 AS abonos, 565.00 AS saldo, 'admin' AS usuario, 'Compra de abarrotes' AS coment, 0 AS anulado,
         '09:00:00' AS hora, 1 AS bodega, 0 AS idfact
  UNION ALL SELECT 2, '2026-10-20 00:00:00', 2, '1544', 'PROV01', 'Distribuidora El Sol, S.A. de C.V.',
         1000.00, 130.00, 1130.00, 30, 130.00, 1000.00, 'admin', 'Compra de abarrotes', 0, '10:30:00', 1, 0
  UNION ALL SELECT 3, '2026-10-12 00:00:00', 2, '877', 'PROV02', 'Servicios Electricos del Pacifico',
         200.00, 26.00, 226.00, 15, 0.00, 226.00, 'admin', 'Reparacion electrica', 0, '11:15:00', 1, 0
  UNION ALL SELECT 4, '2026-11-02 00:00:00', 1, '3321', 'PROV03', 'Gasolinera La Ceiba',
         80.00, 10.40, 90.40, 8, 0.00, 90.40, 'admin', 'Combustible', 0, '08:45:00', 2, 0
) t;

-- ================================================================ Cuentas por cobrar
-- Customer types (frm_MantenimientoTipoClientes) and customer payments (frm_PagoClientes).
-- Re-runnable: tables IF NOT EXISTS, procedures CREATE OR REPLACE, start-up rows INSERT IGNORE / NOT EXISTS.

-- Payment types (cash, cheque, transfer...). esbanco 1: the money goes to the bank picked on the payment;
-- cuenta: the account debited when no bank applies (cash).
CREATE TABLE IF NOT EXISTS `tipo_pago` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `descrip` VARCHAR(255) NULL,
  `esbanco` INT NOT NULL DEFAULT 0,
  `cuenta` VARCHAR(30) NULL,
  PRIMARY KEY (`id`)
);

-- Banks with their accounting account.
CREATE TABLE IF NOT EXISTS `bancos` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `descrip` VARCHAR(255) NULL,
  `cuenta` VARCHAR(30) NULL,
  `esvale` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`id`)
);

DELIMITER $$

-- ---------------------------------------------------------------- customer types
-- 0: every type.
CREATE OR REPLACE PROCEDURE sp_TipClientes_Select(IN p_Id INT)
BEGIN
  SELECT id, IFNULL(Nombre, '') AS Nombre, esgobierno
  FROM Tipclientes WHERE IFNULL(p_Id, 0) = 0 OR id = p_Id ORDER BY id;
END$$

CREATE OR REPLACE PROCEDURE sp_TipClientes_Insert(IN p_Nombre VARCHAR(255), IN p_esgobierno INT)
BEGIN
  INSERT INTO Tipclientes (Nombre, esgobierno) VALUES (TRIM(p_Nombre), IFNULL(p_esgobierno, 0));
END$$

CREATE OR REPLACE PROCEDURE sp_TipClientes_Update(IN p_Id INT, IN p_Nombre VARCHAR(255), IN p_esgobierno INT)
BEGIN
  UPDATE Tipclientes SET Nombre = TRIM(p_Nombre), esgobierno = IFNULL(p_esgobierno, 0) WHERE id = p_Id;
END$$

-- ---------------------------------------------------------------- catalogues
-- 0: every payment type.
CREATE OR REPLACE PROCEDURE sp_Tipo_Pago_Select(IN p_Id INT)
BEGIN
  SELECT id AS IdTipPagos, IFNULL(descrip, '') AS Nombre
  FROM tipo_pago WHERE IFNULL(p_Id, 0) = 0 OR id = p_Id ORDER BY id;
END$$

-- 0: every bank.
CREATE OR REPLACE PROCEDURE sp_Bancos_SelectMantenimiento(IN p_Id INT)
BEGIN
  SELECT id, IFNULL(descrip, '') AS descrip, IFNULL(cuenta, '') AS cuenta, esvale
  FROM bancos WHERE IFNULL(p_Id, 0) = 0 OR id = p_Id ORDER BY id;
END$$

-- pTipoBusqueda 2: by code; 3: name contains pNombre; anything else: every customer.
CREATE OR REPLACE PROCEDURE sp_Cliente_Select(IN p_pTipoBusqueda INT, IN p_pCodigo VARCHAR(64), IN p_pNombre VARCHAR(255))
BEGIN
  SELECT Codigo, Codempresa, nombre, nombre2, contacto, puesto, telef1, telef2, EMAIL, WEB, direccion, ZONA,
         nacionalidad, DEPTO, municip, TIPO_CLI, contrib, EXENTO, DECLAIVA, NRC, giro, NIT, clasifi, LOC_EXT, LIMCRED,
         DIACOBRO, DIAQUEDAN, tipopago, CTAABO, CTACAR, ULTABO, CUENTA, Vcomision, dui, Classclie, cod_anterior,
         apellido, ciudad, fecha_naci, lugar_naci, edad, sexo, id_estado_civil, id_profesion, movil1, movil2, email2,
         ciudad_trabajo, municipio_trab, depto_trab, telef3, fax, email3, codasoc_respada, codasoc_respada2,
         cate_afiliacion, fecha_solic, fecha_aprob, clase, acta_numero, afiliacion_numero, foto_titular,
         foto_pasaporte, foto_acta, conta_trab, comple_solic, es_indepen, es_depen, depende_de, motivo, aficiones,
         es_hijo, parentesco_depen, vendedor, codigocvc, ctacvc, CodPag, Saldo, PLAZO, Area
  FROM cliente
  WHERE (p_pTipoBusqueda = 2 AND Codigo = p_pCodigo)
     OR (p_pTipoBusqueda = 3 AND nombre LIKE CONCAT('%', IFNULL(p_pNombre, ''), '%'))
     OR (IFNULL(p_pTipoBusqueda, 0) NOT IN (2, 3))
  ORDER BY nombre;
END$$

-- ---------------------------------------------------------------- receivables and payments
-- The customer's open receivables (balance above zero, not voided); abono 0 is the amount to pay on each.
CREATE OR REPLACE PROCEDURE sp_Cxc_Head_Select(IN p_CodCliente VARCHAR(255))
BEGIN
  SELECT h.id, h.tiraje, h.comprobant, h.fecha, h.saldo,
         IFNULL(t.descrip, IFNULL(h.coment, '')) AS descripcion,
         CAST(0 AS DECIMAL(18,2)) AS abono,
         h.codigo, h.monto, h.plazo, h.idfact
  FROM cxc_head h LEFT JOIN Tdocventa t ON t.id = h.tipofact
  WHERE h.codigo = p_CodCliente AND IFNULL(h.saldo, 0) > 0 AND IFNULL(h.anulado, 0) = 0
  ORDER BY h.fecha, h.id;
END$$

-- A new payment header; returns its id. The 'PagosCliente' correlative moves past the number used.
CREATE OR REPLACE PROCEDURE sp_Cxc_Insert(IN p_comprobante INT, IN p_codcliente VARCHAR(255), IN p_fecha DATETIME,
  IN p_monto DECIMAL(18,2), IN p_tippago INT, IN p_referencia VARCHAR(255), IN p_idbanco INT, IN p_anulado INT,
  IN p_concepto VARCHAR(255), IN p_aplicada INT, IN p_remesa VARCHAR(255))
BEGIN
  DECLARE v_id INT;
  INSERT INTO cxc (tiraje, comprobante, codcliente, fecha, monto, tippago, referencia, idbanco, anulado, concepto,
                   aplicada, remesa)
  VALUES ('', IFNULL(p_comprobante, 0), p_codcliente, IFNULL(p_fecha, NOW()), IFNULL(p_monto, 0), IFNULL(p_tippago, 0),
          p_referencia, IFNULL(p_idbanco, 0), IFNULL(p_anulado, 0), p_concepto, IFNULL(p_aplicada, 0), p_remesa);
  SET v_id = LAST_INSERT_ID();
  UPDATE Correlativos SET Correlativo = GREATEST(IFNULL(Correlativo, 0), IFNULL(p_comprobante, 0) + 1)
  WHERE TipoCorrel = 'PagosCliente';
  SELECT v_id;
END$$

CREATE OR REPLACE PROCEDURE sp_Cxc_det_Insert(IN p_idhead INT, IN p_idfact INT, IN p_saldo_ant DECIMAL(18,2),
  IN p_abono DECIMAL(18,2), IN p_saldo DECIMAL(18,2), IN p_idheadcuenta INT, IN p_concepto VARCHAR(255))
BEGIN
  INSERT INTO cxc_det (idhead, idfact, saldo_ant, abono, saldo, idheadcuenta, concepto)
  VALUES (p_idhead, p_idfact, IFNULL(p_saldo_ant, 0), IFNULL(p_abono, 0), IFNULL(p_saldo, 0), p_idheadcuenta, p_concepto);
END$$

CREATE OR REPLACE PROCEDURE sp_Cxc_Select(IN p_Id INT)
BEGIN
  SELECT id, tiraje, comprobante, codcliente, fecha, monto, tippago, referencia, idbanco, anulado, concepto, aplicada,
         remesa
  FROM cxc WHERE id = p_Id;
END$$

-- The payment's lines with the receivable each one pays (comprobante, document type, date).
CREATE OR REPLACE PROCEDURE sp_Cxc_det_Select(IN p_IdHead INT)
BEGIN
  DECLARE v_cero INT DEFAULT 0;
  SELECT d.id, d.idhead, d.idfact, d.saldo_ant, d.abono, d.saldo, d.idheadcuenta, d.concepto,
         IFNULL(h.comprobant, v_cero) AS comprobant,
         IFNULL(t.descrip, IFNULL(h.coment, '')) AS descripcion,
         h.fecha AS Fecha, h.id AS Idcxc_head
  FROM cxc_det d
  LEFT JOIN cxc_head h ON h.id = d.idfact
  LEFT JOIN Tdocventa t ON t.id = h.tipofact
  WHERE d.idhead = p_IdHead ORDER BY d.id;
END$$

-- An applied or voided payment can't be changed (its balances and entry are already written).
CREATE OR REPLACE PROCEDURE sp_Cxc_Update(IN p_Id INT, IN p_comprobante INT, IN p_codcliente VARCHAR(255),
  IN p_fecha DATETIME, IN p_monto DECIMAL(18,2), IN p_tippago INT, IN p_referencia VARCHAR(255), IN p_idbanco INT,
  IN p_anulado INT, IN p_concepto VARCHAR(255), IN p_aplicada INT, IN p_remesa VARCHAR(255))
BEGIN
  IF EXISTS (SELECT 1 FROM cxc WHERE id = p_Id AND (anulado <> 0 OR IFNULL(aplicada, 0) <> 0)) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El pago ya fue aplicado o anulado y no se puede modificar';
  END IF;
  UPDATE cxc SET comprobante = IFNULL(p_comprobante, 0), codcliente = p_codcliente, fecha = IFNULL(p_fecha, fecha),
         monto = IFNULL(p_monto, 0), tippago = IFNULL(p_tippago, 0), referencia = p_referencia,
         idbanco = IFNULL(p_idbanco, 0), anulado = IFNULL(p_anulado, 0), concepto = p_concepto,
         aplicada = IFNULL(p_aplicada, 0), remesa = p_remesa
  WHERE id = p_Id;
END$$

CREATE OR REPLACE PROCEDURE sp_Cxc_det_Delete(IN p_IdHead INT)
BEGIN
  IF EXISTS (SELECT 1 FROM cxc WHERE id = p_IdHead AND (anulado <> 0 OR IFNULL(aplicada, 0) <> 0)) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El pago ya fue aplicado o anulado y no se puede modificar';
  END IF;
  DELETE FROM cxc_det WHERE idhead = p_IdHead;
END$$

-- Applies the payment: each receivable it pays gets the abonos added and its balance lowered; the payment is marked
-- applied. Refused when it doesn't exist, is voided or already applied, or has no amounts to apply.
CREATE OR REPLACE PROCEDURE sp_cxcAplicarPagos(IN p_IdHead INT)
BEGIN
  DECLARE v_anulado INT DEFAULT NULL;
  DECLARE v_aplicada INT DEFAULT NULL;
  DECLARE v_fecha DATETIME;
  SELECT anulado, IFNULL(aplicada, 0), fecha INTO v_anulado, v_aplicada, v_fecha FROM cxc WHERE id = p_IdHead;
  IF v_anulado IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El pago no existe';
  END IF;
  IF v_anulado <> 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El pago esta anulado';
  END IF;
  IF v_aplicada <> 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El pago ya fue aplicado';
  END IF;
  IF NOT EXISTS (SELECT 1 FROM cxc_det WHERE idhead = p_IdHead AND abono <> 0) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El pago no tiene abonos que aplicar';
  END IF;
  UPDATE cxc_head h
  JOIN (SELECT idfact, SUM(abono) AS total FROM cxc_det WHERE idhead = p_IdHead GROUP BY idfact) d ON d.idfact = h.id
  SET h.abonos = IFNULL(h.abonos, 0) + d.total,
      h.saldo = IFNULL(h.saldo, 0) - d.total,
      h.fecha_ultimo = v_fecha;
  UPDATE cxc SET aplicada = 1 WHERE id = p_IdHead;
END$$

-- Journal entry of an applied payment (origen 'PagosCliente'): debit the bank (or the payment type's account for
-- cash), credit the customer's receivable account, for the amount applied. Written once.
CREATE OR REPLACE PROCEDURE sp_cxcGenerarPartida(IN p_IdHead INT)
BEGIN
  DECLARE v_idgl INT;
  DECLARE v_total DECIMAL(18,2);
  DECLARE v_ctacargo VARCHAR(30);
  DECLARE v_ctaabono VARCHAR(30);
  DECLARE v_concepto VARCHAR(255);
  IF NOT EXISTS (SELECT 1 FROM cxc WHERE id = p_IdHead AND IFNULL(aplicada, 0) = 1 AND anulado = 0) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El pago no esta aplicado';
  END IF;
  IF NOT EXISTS (SELECT 1 FROM glhead WHERE origen = 'PagosCliente' AND idorigen = p_IdHead) THEN
    SELECT IFNULL(SUM(abono), 0) INTO v_total FROM cxc_det WHERE idhead = p_IdHead;
    SELECT COALESCE(CASE WHEN IFNULL(t.esbanco, 1) = 1 THEN NULLIF(b.cuenta, '') END, NULLIF(t.cuenta, ''),
                    NULLIF(b.cuenta, ''), '110101'),
           COALESCE(NULLIF(cl.CUENTA, ''), NULLIF(cl.CTACAR, ''), '110201'),
           CONCAT('Pago de cliente ', IFNULL(c.codcliente, ''), ' ', IFNULL(cl.nombre, ''), ', comprobante ',
                  c.comprobante)
      INTO v_ctacargo, v_ctaabono, v_concepto
    FROM cxc c
    LEFT JOIN bancos b ON b.id = c.idbanco
    LEFT JOIN tipo_pago t ON t.id = c.tippago
    LEFT JOIN cliente cl ON cl.Codigo = c.codcliente
    WHERE c.id = p_IdHead;
    INSERT INTO glhead (fecha, tipmov, comprob, concepto, origen, idorigen, anulado, usuario)
    SELECT fecha, 'CXC', CAST(comprobante AS CHAR), v_concepto, 'PagosCliente', p_IdHead, 0, NULL FROM cxc WHERE id = p_IdHead;
    SET v_idgl = LAST_INSERT_ID();
    INSERT INTO gldet (idhead, cuenta, concepto, cargo, abono) VALUES
      (v_idgl, v_ctacargo, v_concepto, v_total, 0),
      (v_idgl, v_ctaabono, v_concepto, 0, v_total);
  END IF;
END$$

-- Voids the payment; when it had been applied, the receivables get their abonos and balances back.
CREATE OR REPLACE PROCEDURE sp_cxcAnularPagos(IN p_IdHead INT)
BEGIN
  DECLARE v_anulado INT DEFAULT NULL;
  DECLARE v_aplicada INT DEFAULT NULL;
  SELECT anulado, IFNULL(aplicada, 0) INTO v_anulado, v_aplicada FROM cxc WHERE id = p_IdHead;
  IF v_anulado IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El pago no existe';
  END IF;
  IF v_anulado <> 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El pago ya esta anulado';
  END IF;
  IF v_aplicada <> 0 THEN
    UPDATE cxc_head h
    JOIN (SELECT idfact, SUM(abono) AS total FROM cxc_det WHERE idhead = p_IdHead GROUP BY idfact) d ON d.idfact = h.id
    SET h.abonos = IFNULL(h.abonos, 0) - d.total,
        h.saldo = IFNULL(h.saldo, 0) + d.total;
  END IF;
  UPDATE cxc SET anulado = 1 WHERE id = p_IdHead;
END$$

-- Reversing entry (origen 'PagosClienteAnula', dated today) of the payment's entry, when it has one not yet reversed.
CREATE OR REPLACE PROCEDURE sp_cxcGenerarPartidaanular(IN p_IdHead INT)
BEGIN
  DECLARE v_orig INT DEFAULT NULL;
  DECLARE v_idgl INT;
  SELECT MAX(id) INTO v_orig FROM glhead WHERE origen = 'PagosCliente' AND idorigen = p_IdHead AND anulado = 0;
  IF v_orig IS NOT NULL
     AND NOT EXISTS (SELECT 1 FROM glhead WHERE origen = 'PagosClienteAnula' AND idorigen = p_IdHead) THEN
    INSERT INTO glhead (fecha, tipmov, comprob, concepto, origen, idorigen, anulado, usuario)
    SELECT NOW(), tipmov, comprob, CONCAT('Anulacion: ', IFNULL(concepto, '')), 'PagosClienteAnula', p_IdHead, 0, usuario
    FROM glhead WHERE id = v_orig;
    SET v_idgl = LAST_INSERT_ID();
    INSERT INTO gldet (idhead, cuenta, concepto, cargo, abono)
    SELECT v_idgl, cuenta, CONCAT('Anulacion: ', IFNULL(concepto, '')), abono, cargo FROM gldet WHERE idhead = v_orig;
  END IF;
END$$

DELIMITER ;

-- ---------------------------------------------------------------- start-up rows
INSERT IGNORE INTO Tipclientes (id, Nombre, esgobierno) VALUES
  (1, 'Consumidor final', 0), (2, 'Contribuyente', 0), (3, 'Gobierno', 1);

INSERT IGNORE INTO tipo_pago (id, descrip, esbanco, cuenta) VALUES
  (1, 'Efectivo', 0, '110101'), (2, 'Cheque', 1, NULL), (3, 'Transferencia bancaria', 1, NULL);

INSERT IGNORE INTO bancos (id, descrip, cuenta, esvale) VALUES
  (1, 'Banco Agricola', '110201', 0), (2, 'Banco Cuscatlan', '110202', 0);

INSERT IGNORE INTO contprecat (CUENTA, DESCRIP, TIPO) VALUES
  ('110101', 'Caja General', 1),
  ('110201', 'Bancos - Banco Agricola', 1),
  ('110202', 'Bancos - Banco Cuscatlan', 1),
  ('110401', 'Clientes Locales', 1);

INSERT IGNORE INTO cliente (Codigo, nombre, direccion, telef1, NIT, NRC, giro, DEPTO, municip, TIPO_CLI, contrib,
  PLAZO, LIMCRED, CUENTA, CTACAR, Saldo) VALUES
  ('CL-0001', 'Distribuidora El Sol, S.A. de C.V.', 'Calle Arce 101, San Salvador', '2222-1001', '0614-150385-101-1',
   '101010-1', 'Comercio al por mayor', 1, 1, 2, 1, 30, 5000.00, '110401', '110401', 0),
  ('CL-0002', 'Maria Lopez', 'Av. Las Palmas 22, Santa Tecla', '7777-2002', '0511-220790-102-3',
   NULL, NULL, 2, 4, 1, 0, 15, 1000.00, '110401', '110401', 0);

INSERT IGNORE INTO Tdocventa (id, descrip) VALUES (1, 'Factura'), (2, 'Credito Fiscal');

INSERT IGNORE INTO cxc_head (id, fecha, tipofact, tiraje, comprobant, codigo, nombre, gravado, iva, monto, plazo,
  abonos, saldo, usuario, anulado, bodega, idfact, fecha_ultimo) VALUES
  (1, '2026-10-05', 2, 'A', 1501, 'CL-0001', 'Distribuidora El Sol, S.A. de C.V.', 884.96, 115.04, 1000.00, 30,
   0, 1000.00, 'admin', 0, 1, NULL, NULL),
  (2, '2026-11-02', 2, 'A', 1502, 'CL-0001', 'Distribuidora El Sol, S.A. de C.V.', 442.48, 57.52, 500.00, 30,
   0, 500.00, 'admin', 0, 1, NULL, NULL),
  (3, '2026-11-10', 1, 'B', 801, 'CL-0002', 'Maria Lopez', 212.39, 27.61, 240.00, 15,
   40.00, 200.00, 'admin', 0, 1, NULL, '2026-11-20');

INSERT INTO Correlativos (TipoCorrel, Correlativo)
SELECT 'PagosCliente', 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM Correlativos WHERE TipoCorrel = 'PagosCliente');

-- Inventarios: purchases and inventory movements (frm_MovimientoInventario).
-- Re-runnable: tables IF NOT EXISTS, procedures CREATE OR REPLACE, start-up rows INSERT IGNORE / WHERE NOT EXISTS.
--
-- Conventions of this part:
--  * invhead.tipmov holds the id of the movement type (tip_movinv.id) as text; tip_movinv.tipo says the direction
--    (1 entry, 2 exit) and the header's actualizapmedi says whether its entries change the average cost.
--  * Every stock movement is a kardex row in invmov (linked to its header by idhead when known). It moves the stock
--    and value of the product in the warehouse (BODEGA_INV) and in total (maeinv); entries that affect the average
--    cost bring their own value and recompute pmedi, the rest move at the current average cost.
--  * Voiding a movement writes the opposite kardex row of each of its movements, voids its payable and its entry.

-- ---------------------------------------------------------------- tables
-- Shared table: value and average cost per warehouse.
ALTER TABLE BODEGA_INV ADD COLUMN IF NOT EXISTS `SALDOV` DECIMAL(18,2) NOT NULL DEFAULT 0;
ALTER TABLE BODEGA_INV ADD COLUMN IF NOT EXISTS `PMEDI` DECIMAL(18,4) NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS `invhead` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `idUsuario` INT NULL,
  `tipmov` VARCHAR(10) NULL,
  `comprob` VARCHAR(30) NULL,
  `tipodoc` INT NOT NULL DEFAULT 0,
  `fecha` DATETIME NULL,
  `codprov` VARCHAR(64) NULL,
  `concepto` VARCHAR(255) NULL,
  `descuento` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `gravado` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `nosujetas` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `exento` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `iva` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `retencion` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `percepcion` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `monto` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `saldo` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `abonos` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `plazo` INT NOT NULL DEFAULT 0,
  `anulado` INT NOT NULL DEFAULT 0,
  `aplicadoinv` INT NOT NULL DEFAULT 0,
  `fechaaplic` DATETIME NULL,
  `bodega` INT NOT NULL DEFAULT 0,
  `actualizapmedi` INT NOT NULL DEFAULT 0,
  `usuario` VARCHAR(255) NULL,
  `docref` VARCHAR(255) NULL,
  `cxpact` INT NOT NULL DEFAULT 0,
  `comprobanteCredito` INT NULL,
  `tipofactura` INT NOT NULL DEFAULT 0,
  `fovial` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `cotrans` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `no_afecta_iva` INT NOT NULL DEFAULT 0,
  `usuarioweb` VARCHAR(64) NULL,
  PRIMARY KEY (`id`),
  KEY `ix_invhead_prov` (`codprov`, `comprob`)
);

CREATE TABLE IF NOT EXISTS `invdet` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `idhead` INT NOT NULL,
  `idlote` INT NOT NULL DEFAULT 0,
  `codlote` VARCHAR(64) NULL,
  `codinv` VARCHAR(64) NULL,
  `descrip` VARCHAR(255) NULL,
  `unidades` DECIMAL(18,4) NOT NULL DEFAULT 0,
  `gravadas` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `nosujetas` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `exento` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `descuento` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `total` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `pmedi` DECIMAL(18,4) NOT NULL DEFAULT 0,
  `flete` DECIMAL(18,2) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id`),
  KEY `ix_invdet_head` (`idhead`)
);

CREATE TABLE IF NOT EXISTS `invlote` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `fechacompr` DATETIME NULL,
  `codlote` VARCHAR(64) NULL,
  `fechavence` DATETIME NULL,
  `existencia` DECIMAL(18,4) NOT NULL DEFAULT 0,
  `ordenventa` INT NOT NULL DEFAULT 0,
  `activo` INT NOT NULL DEFAULT 1,
  `fechault` DATETIME NULL,
  `codinv` VARCHAR(64) NULL,
  `idbodega` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`id`),
  KEY `ix_invlote_prod` (`codinv`, `idbodega`)
);

-- Kardex: one row per stock movement; signo 1 entry, -1 exit; valores is the value moved, pmedi_ant/pmedibod_ant
-- the average costs before it (restored when it is reversed), saldou/saldov the warehouse balance after it.
CREATE TABLE IF NOT EXISTS `invmov` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `idhead` INT NULL,
  `codinv` VARCHAR(64) NOT NULL,
  `bodega` INT NOT NULL,
  `fecha` DATETIME NULL,
  `fechacontable` DATETIME NULL,
  `tipo` INT NOT NULL DEFAULT 0,
  `tipotransac` VARCHAR(30) NULL,
  `numcompr` VARCHAR(30) NULL,
  `afectapmedi` INT NOT NULL DEFAULT 0,
  `signo` INT NOT NULL DEFAULT 1,
  `unidades` DECIMAL(18,4) NOT NULL DEFAULT 0,
  `valores` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `pmedi_ant` DECIMAL(18,4) NOT NULL DEFAULT 0,
  `pmedibod_ant` DECIMAL(18,4) NOT NULL DEFAULT 0,
  `pmedi` DECIMAL(18,4) NOT NULL DEFAULT 0,
  `saldou` DECIMAL(18,4) NOT NULL DEFAULT 0,
  `saldov` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `concepto` VARCHAR(255) NULL,
  `usuario` VARCHAR(255) NULL,
  `nombre` VARCHAR(255) NULL,
  `usuarioweb` VARCHAR(64) NULL,
  `anulado` INT NOT NULL DEFAULT 0,
  `idrevierte` INT NULL,
  `creado` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`id`),
  KEY `ix_invmov_head` (`idhead`),
  KEY `ix_invmov_prod` (`codinv`, `bodega`)
);

CREATE TABLE IF NOT EXISTS `Maeinv_Adicionales` (
  `IdMaeinv_Adicionales` INT NOT NULL AUTO_INCREMENT,
  `codinv` VARCHAR(64) NULL,
  `foto` VARCHAR(255) NULL,
  `comentario` VARCHAR(500) NULL,
  PRIMARY KEY (`IdMaeinv_Adicionales`)
);

-- ---------------------------------------------------------------- procedures
DELIMITER $$

-- Internal: one kardex movement of a product in a warehouse (not called by the site directly).
CREATE OR REPLACE PROCEDURE qf_InvMov_Registrar(IN p_idhead INT, IN p_codinv VARCHAR(64), IN p_bodega INT,
  IN p_fecha DATETIME, IN p_fechacontable DATETIME, IN p_tipo INT, IN p_tipotransac VARCHAR(30), IN p_numcompr VARCHAR(30),
  IN p_afectapmedi INT, IN p_signo INT, IN p_unidades DECIMAL(18,4), IN p_valores DECIMAL(18,4), IN p_concepto VARCHAR(255),
  IN p_usuario VARCHAR(255), IN p_nombre VARCHAR(255), IN p_usuarioweb VARCHAR(64))
BEGIN
  DECLARE v_gu DECIMAL(18,4);
  DECLARE v_gv DECIMAL(18,4);
  DECLARE v_gp DECIMAL(18,4);
  DECLARE v_bu DECIMAL(18,4);
  DECLARE v_bv DECIMAL(18,4);
  DECLARE v_bp DECIMAL(18,4);
  DECLARE v_valor DECIMAL(18,4);
  DECLARE v_afecta INT DEFAULT 0;
  DECLARE v_signo INT DEFAULT IF(IFNULL(p_signo, 1) < 0, -1, 1);
  DECLARE v_u DECIMAL(18,4) DEFAULT IFNULL(p_unidades, 0);

  IF NOT EXISTS (SELECT 1 FROM maeinv WHERE codinv = p_codinv) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El producto no existe';
  END IF;
  IF NOT EXISTS (SELECT 1 FROM bodega WHERE id = p_bodega) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La bodega no existe';
  END IF;

  SELECT saldou, saldov, pmedi INTO v_gu, v_gv, v_gp FROM maeinv WHERE codinv = p_codinv FOR UPDATE;
  INSERT IGNORE INTO BODEGA_INV (BODEGA, CODINV, SALDOU, SALDOV, PMEDI) VALUES (p_bodega, p_codinv, 0, 0, v_gp);
  -- Rows written without value (by start-up data) take the product's average cost.
  UPDATE BODEGA_INV SET SALDOV = ROUND(SALDOU * v_gp, 2), PMEDI = v_gp
   WHERE BODEGA = p_bodega AND CODINV = p_codinv AND PMEDI = 0 AND SALDOV = 0;
  SELECT SALDOU, SALDOV, PMEDI INTO v_bu, v_bv, v_bp FROM BODEGA_INV
   WHERE BODEGA = p_bodega AND CODINV = p_codinv FOR UPDATE;

  IF v_signo = 1 AND IFNULL(p_afectapmedi, 0) = 1 THEN
    SET v_afecta = 1;
    SET v_valor = ROUND(IFNULL(p_valores, 0), 2);
  ELSE
    SET v_valor = ROUND(v_u * v_gp, 2);
  END IF;

  UPDATE maeinv
     SET saldou = v_gu + v_signo * v_u,
         saldov = v_gv + v_signo * v_valor,
         pmedi = IF(v_afecta = 1 AND v_gu + v_u > 0, (v_gv + v_valor) / (v_gu + v_u), v_gp)
   WHERE codinv = p_codinv;
  UPDATE BODEGA_INV
     SET SALDOU = v_bu + v_signo * v_u,
         SALDOV = v_bv + v_signo * v_valor,
         PMEDI = IF(v_afecta = 1 AND v_bu + v_u > 0, (v_bv + v_valor) / (v_bu + v_u), v_bp)
   WHERE BODEGA = p_bodega AND CODINV = p_codinv;

  INSERT INTO invmov (idhead, codinv, bodega, fecha, fechacontable, tipo, tipotransac, numcompr, afectapmedi, signo,
                      unidades, valores, pmedi_ant, pmedibod_ant, pmedi, saldou, saldov, concepto, usuario, nombre, usuarioweb)
  SELECT p_idhead, p_codinv, p_bodega, IFNULL(p_fecha, NOW()), IFNULL(p_fechacontable, p_fecha), IFNULL(p_tipo, 0),
         p_tipotransac, p_numcompr, v_afecta, v_signo, v_u, v_valor, v_gp, v_bp,
         (SELECT pmedi FROM maeinv WHERE codinv = p_codinv), b.SALDOU, b.SALDOV, p_concepto, p_usuario, p_nombre, p_usuarioweb
    FROM BODEGA_INV b WHERE b.BODEGA = p_bodega AND b.CODINV = p_codinv;
END$$

-- Internal: the opposite movement of one kardex row; the average costs it changed go back.
CREATE OR REPLACE PROCEDURE qf_InvMov_Revertir(IN p_idmov INT, IN p_usuario VARCHAR(255), IN p_concepto VARCHAR(255))
BEGIN
  DECLARE v_codinv VARCHAR(64);
  DECLARE v_bodega INT;
  DECLARE v_signo INT;
  DECLARE v_u DECIMAL(18,4);
  DECLARE v_v DECIMAL(18,2);
  DECLARE v_afecta INT;
  DECLARE v_pant DECIMAL(18,4);
  DECLARE v_pbant DECIMAL(18,4);

  SELECT codinv, bodega, signo, unidades, valores, afectapmedi, pmedi_ant, pmedibod_ant
    INTO v_codinv, v_bodega, v_signo, v_u, v_v, v_afecta, v_pant, v_pbant
    FROM invmov WHERE id = p_idmov;

  UPDATE maeinv
     SET saldou = saldou - v_signo * v_u,
         saldov = saldov - v_signo * v_v,
         pmedi = IF(v_afecta = 1, IF(saldou > 0, saldov / saldou, v_pant), pmedi)
   WHERE codinv = v_codinv;
  UPDATE BODEGA_INV
     SET SALDOU = SALDOU - v_signo * v_u,
         SALDOV = SALDOV - v_signo * v_v,
         PMEDI = IF(v_afecta = 1, IF(SALDOU > 0, SALDOV / SALDOU, v_pbant), PMEDI)
   WHERE BODEGA = v_bodega AND CODINV = v_codinv;

  INSERT INTO invmov (idhead, codinv, bodega, fecha, fechacontable, tipo, tipotransac, numcompr, afectapmedi, signo,
                      unidades, valores, pmedi_ant, pmedibod_ant, pmedi, saldou, saldov, concepto, usuario, nombre,
                      usuarioweb, anulado, idrevierte)
  SELECT m.idhead, m.codinv, m.bodega, NOW(), NOW(), m.tipo, 'ANULACION', m.numcompr, m.afectapmedi, -m.signo,
         m.unidades, m.valores, m.pmedi_ant, m.pmedibod_ant, (SELECT pmedi FROM maeinv WHERE codinv = m.codinv),
         b.SALDOU, b.SALDOV, p_concepto, p_usuario, m.nombre, m.usuarioweb, 1, m.id
    FROM invmov m JOIN BODEGA_INV b ON b.BODEGA = m.bodega AND b.CODINV = m.codinv
   WHERE m.id = p_idmov;
  UPDATE invmov SET anulado = 1 WHERE id = p_idmov;
END$$

-- The new header's id.
CREATE OR REPLACE PROCEDURE sp_InvHead_Insert(IN p_idUsuario INT, IN p_tipmov VARCHAR(10), IN p_comprob VARCHAR(30),
  IN p_tipodoc INT, IN p_fecha DATETIME, IN p_codprov VARCHAR(64), IN p_concepto VARCHAR(255), IN p_descuento DECIMAL(18,2),
  IN p_gravado DECIMAL(18,2), IN p_nosujetas DECIMAL(18,2), IN p_exento DECIMAL(18,2), IN p_iva DECIMAL(18,2),
  IN p_retencion DECIMAL(18,2), IN p_percepcion DECIMAL(18,2), IN p_monto DECIMAL(18,2), IN p_saldo DECIMAL(18,2),
  IN p_abonos DECIMAL(18,2), IN p_plazo INT, IN p_anulado INT, IN p_aplicadoinv INT, IN p_fechaaplic DATETIME,
  IN p_bodega INT, IN p_actualizapmedi INT, IN p_usuario VARCHAR(255), IN p_docref VARCHAR(255), IN p_cxpact INT,
  IN p_comprobanteCredito INT, IN p_tipofactura INT, IN p_fovial DECIMAL(18,2), IN p_cotrans DECIMAL(18,2),
  IN p_no_afecta_iva INT, IN p_usuarioweb VARCHAR(64))
BEGIN
  DECLARE v_id INT;
  INSERT INTO invhead (idUsuario, tipmov, comprob, tipodoc, fecha, codprov, concepto, descuento, gravado, nosujetas, exento,
                       iva, retencion, percepcion, monto, saldo, abonos, plazo, anulado, aplicadoinv, fechaaplic, bodega,
                       actualizapmedi, usuario, docref, cxpact, comprobanteCredito, tipofactura, fovial, cotrans,
                       no_afecta_iva, usuarioweb)
  VALUES (p_idUsuario, p_tipmov, p_comprob, IFNULL(p_tipodoc, 0), p_fecha, p_codprov, p_concepto, IFNULL(p_descuento, 0),
          IFNULL(p_gravado, 0), IFNULL(p_nosujetas, 0), IFNULL(p_exento, 0), IFNULL(p_iva, 0), IFNULL(p_retencion, 0),
          IFNULL(p_percepcion, 0), IFNULL(p_monto, 0), IFNULL(p_saldo, 0), IFNULL(p_abonos, 0), IFNULL(p_plazo, 0),
          IFNULL(p_anulado, 0), IFNULL(p_aplicadoinv, 0), IF(IFNULL(p_aplicadoinv, 0) = 1, p_fechaaplic, NULL),
          IFNULL(p_bodega, 0), IFNULL(p_actualizapmedi, 0), p_usuario, p_docref, IFNULL(p_cxpact, 0), p_comprobanteCredito,
          IFNULL(p_tipofactura, 0), IFNULL(p_fovial, 0), IFNULL(p_cotrans, 0), IFNULL(p_no_afecta_iva, 0), p_usuarioweb);
  SET v_id = LAST_INSERT_ID();
  SELECT v_id;
END$$

-- Changes the header's data; its state (applied, voided) is kept: applying and voiding have their own procedures.
CREATE OR REPLACE PROCEDURE sp_InvHead_Update(IN p_Id INT, IN p_idUsuario INT, IN p_tipmov VARCHAR(10),
  IN p_comprob VARCHAR(30), IN p_tipodoc INT, IN p_fecha DATETIME, IN p_codprov VARCHAR(64), IN p_concepto VARCHAR(255),
  IN p_descuento DECIMAL(18,2), IN p_gravado DECIMAL(18,2), IN p_nosujetas DECIMAL(18,2), IN p_exento DECIMAL(18,2),
  IN p_iva DECIMAL(18,2), IN p_retencion DECIMAL(18,2), IN p_percepcion DECIMAL(18,2), IN p_monto DECIMAL(18,2),
  IN p_saldo DECIMAL(18,2), IN p_abonos DECIMAL(18,2), IN p_plazo INT, IN p_anulado INT, IN p_aplicadoinv INT,
  IN p_fechaaplic DATETIME, IN p_bodega INT, IN p_actualizapmedi INT, IN p_usuario VARCHAR(255), IN p_docref VARCHAR(255),
  IN p_cxpact INT, IN p_comprobanteCredito INT, IN p_tipofactura INT, IN p_fovial DECIMAL(18,2), IN p_cotrans DECIMAL(18,2),
  IN p_no_afecta_iva INT, IN p_usuarioweb VARCHAR(64))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM invhead WHERE id = p_Id) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El movimiento no existe';
  END IF;
  IF EXISTS (SELECT 1 FROM invhead WHERE id = p_Id AND anulado = 1) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El movimiento esta anulado y no se puede modificar';
  END IF;
  UPDATE invhead
     SET idUsuario = p_idUsuario, tipmov = p_tipmov, comprob = p_comprob, tipodoc = IFNULL(p_tipodoc, 0), fecha = p_fecha,
         codprov = p_codprov, concepto = p_concepto, descuento = IFNULL(p_descuento, 0), gravado = IFNULL(p_gravado, 0),
         nosujetas = IFNULL(p_nosujetas, 0), exento = IFNULL(p_exento, 0), iva = IFNULL(p_iva, 0),
         retencion = IFNULL(p_retencion, 0), percepcion = IFNULL(p_percepcion, 0), monto = IFNULL(p_monto, 0),
         saldo = IFNULL(p_saldo, 0), abonos = IFNULL(p_abonos, 0), plazo = IFNULL(p_plazo, 0), bodega = IFNULL(p_bodega, 0),
         actualizapmedi = IFNULL(p_actualizapmedi, 0), usuario = p_usuario, docref = p_docref, cxpact = IFNULL(p_cxpact, 0),
         comprobanteCredito = p_comprobanteCredito, tipofactura = IFNULL(p_tipofactura, 0), fovial = IFNULL(p_fovial, 0),
         cotrans = IFNULL(p_cotrans, 0), no_afecta_iva = IFNULL(p_no_afecta_iva, 0), usuarioweb = p_usuarioweb
   WHERE id = p_Id;
END$$

-- Search: TipoCompra 1 entries / 2 exits (tip_movinv.tipo), 0 all; empty filters match everything.
CREATE OR REPLACE PROCEDURE sp_InvHead_Select(IN p_TipoCompra INT, IN p_FechaDesde DATETIME, IN p_FechaHasta DATETIME,
  IN p_Proveedor VARCHAR(255), IN p_Concepto VARCHAR(255), IN p_Comprobante VARCHAR(30))
BEGIN
  SELECT h.id, h.tipmov, h.comprob, h.tipodoc, h.fecha, h.codprov,
         IFNULL((SELECT p.nombre FROM proveedores p WHERE p.Codigo = h.codprov ORDER BY p.idProveedores LIMIT 1), '') AS NombreProveedor,
         h.concepto, h.monto, h.bodega, h.anulado, h.aplicadoinv
    FROM invhead h LEFT JOIN tip_movinv t ON t.id = CAST(h.tipmov AS INT)
   WHERE (IFNULL(p_TipoCompra, 0) = 0 OR t.tipo = p_TipoCompra)
     AND (p_FechaDesde IS NULL OR h.fecha >= DATE(p_FechaDesde))
     AND (p_FechaHasta IS NULL OR h.fecha < DATE(p_FechaHasta) + INTERVAL 1 DAY)
     AND (IFNULL(p_Proveedor, '') = '' OR h.codprov = p_Proveedor
          OR EXISTS (SELECT 1 FROM proveedores p WHERE p.Codigo = h.codprov AND p.nombre LIKE CONCAT('%', p_Proveedor, '%')))
     AND (IFNULL(p_Concepto, '') = '' OR h.concepto LIKE CONCAT('%', p_Concepto, '%'))
     AND (IFNULL(p_Comprobante, '') = '' OR h.comprob LIKE CONCAT('%', p_Comprobante, '%'))
   ORDER BY h.fecha DESC, h.id DESC;
END$$

CREATE OR REPLACE PROCEDURE sp_InvHeadIndividual_Select(IN p_Id INT)
BEGIN
  SELECT id, idUsuario, tipmov, comprob, tipodoc, fecha, codprov, concepto, descuento, gravado, nosujetas, exento, iva,
         retencion, percepcion, monto, saldo, abonos, plazo, anulado, aplicadoinv, fechaaplic, bodega, actualizapmedi,
         usuario, docref, cxpact, comprobanteCredito, tipofactura, fovial, cotrans, no_afecta_iva, usuarioweb
    FROM invhead WHERE id = p_Id;
END$$

CREATE OR REPLACE PROCEDURE sp_InvDet_Insert(IN p_idhead INT, IN p_idlote INT, IN p_codlote VARCHAR(64),
  IN p_codinv VARCHAR(64), IN p_descrip VARCHAR(255), IN p_unidades DECIMAL(18,4), IN p_gravadas DECIMAL(18,2),
  IN p_nosujetas DECIMAL(18,2), IN p_exento DECIMAL(18,2), IN p_descuento DECIMAL(18,2), IN p_total DECIMAL(18,2),
  IN p_pmedi DECIMAL(18,4), IN p_flete DECIMAL(18,2))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM invhead WHERE id = p_idhead) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El movimiento no existe';
  END IF;
  IF EXISTS (SELECT 1 FROM invhead WHERE id = p_idhead AND anulado = 1) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El movimiento esta anulado';
  END IF;
  IF NOT EXISTS (SELECT 1 FROM maeinv WHERE codinv = p_codinv) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El producto no existe';
  END IF;
  INSERT INTO invdet (idhead, idlote, codlote, codinv, descrip, unidades, gravadas, nosujetas, exento, descuento, total,
                      pmedi, flete)
  VALUES (p_idhead, IFNULL(p_idlote, 0), p_codlote, p_codinv,
          IFNULL(NULLIF(p_descrip, ''), (SELECT descrip FROM maeinv WHERE codinv = p_codinv)),
          IFNULL(p_unidades, 0), IFNULL(p_gravadas, 0), IFNULL(p_nosujetas, 0), IFNULL(p_exento, 0),
          IFNULL(p_descuento, 0), IFNULL(p_total, 0), IFNULL(p_pmedi, 0), IFNULL(p_flete, 0));
END$$

CREATE OR REPLACE PROCEDURE sp_InvDet_Select(IN p_IdHead INT)
BEGIN
  SELECT id, idhead, idlote, codlote, codinv, descrip, unidades, gravadas, nosujetas, exento, descuento, total, pmedi, flete
    FROM invdet WHERE idhead = p_IdHead ORDER BY id;
END$$

-- Removes the lines of a movement not yet applied, and the lots entered with them.
CREATE OR REPLACE PROCEDURE sp_InvDetInvLote_Delete(IN p_IdHead INT)
BEGIN
  IF EXISTS (SELECT 1 FROM invhead WHERE id = p_IdHead AND aplicadoinv = 1) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El movimiento ya fue aplicado, sus detalles no se pueden eliminar';
  END IF;
  DELETE l FROM invlote l
    JOIN invdet d ON d.codinv = l.codinv AND d.codlote = l.codlote AND IFNULL(d.codlote, '') <> ''
    JOIN invhead h ON h.id = d.idhead AND h.bodega = l.idbodega
   WHERE d.idhead = p_IdHead;
  DELETE FROM invdet WHERE idhead = p_IdHead;
END$$

CREATE OR REPLACE PROCEDURE sp_InvLote_Insert(IN p_fechacompr DATETIME, IN p_codlote VARCHAR(64), IN p_fechavence DATETIME,
  IN p_existencia DECIMAL(18,4), IN p_ordenventa INT, IN p_activo INT, IN p_fechault DATETIME, IN p_codinv VARCHAR(64),
  IN p_idbodega INT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM maeinv WHERE codinv = p_codinv) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El producto no existe';
  END IF;
  INSERT INTO invlote (fechacompr, codlote, fechavence, existencia, ordenventa, activo, fechault, codinv, idbodega)
  VALUES (p_fechacompr, p_codlote, p_fechavence, IFNULL(p_existencia, 0), IFNULL(p_ordenventa, 0), IFNULL(p_activo, 1),
          p_fechault, p_codinv, IFNULL(p_idbodega, 0));
END$$

-- One stock movement of a product (the movement type's afectapmedi decides the average cost). It is linked to the
-- open header of that document, type and warehouse, so that applying that header does not move the product again
-- and voiding it reverses this movement. Services (t_prod 2) keep no stock.
CREATE OR REPLACE PROCEDURE sp_InventarioActualizar(IN p_codinv VARCHAR(64), IN p_bodega INT, IN p_fecha DATETIME,
  IN p_fechacontable DATETIME, IN p_tipo INT, IN p_tipotransac VARCHAR(30), IN p_numcompr VARCHAR(30), IN p_afectapmedi INT,
  IN p_unidades DECIMAL(18,4), IN p_valores DECIMAL(18,4), IN p_concepto VARCHAR(255), IN p_usuario VARCHAR(255),
  IN p_nombre VARCHAR(255), IN p_usuarioweb VARCHAR(64))
BEGIN
  DECLARE v_idhead INT DEFAULT NULL;
  DECLARE v_signo INT DEFAULT 1;
  IF NOT EXISTS (SELECT 1 FROM maeinv WHERE codinv = p_codinv) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El producto no existe';
  END IF;
  IF IFNULL(p_unidades, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Las unidades deben ser mayores que cero';
  END IF;
  IF (SELECT tipo FROM tip_movinv WHERE id = p_tipo) = 2 THEN
    SET v_signo = -1;
  END IF;
  IF (SELECT t_prod FROM maeinv WHERE codinv = p_codinv) <> 2 THEN
    SET v_idhead = (SELECT MAX(id) FROM invhead WHERE comprob = p_numcompr AND tipmov = CAST(p_tipo AS CHAR)
                      AND bodega = p_bodega AND anulado = 0);
    CALL qf_InvMov_Registrar(v_idhead, p_codinv, p_bodega, p_fecha, p_fechacontable, p_tipo, p_tipotransac, p_numcompr,
                             p_afectapmedi, v_signo, p_unidades, p_valores, p_concepto, p_usuario, p_nombre, p_usuarioweb);
  END IF;
END$$

-- Applies the movement to the stock: every line not yet moved, at its total (freight included).
CREATE OR REPLACE PROCEDURE sp_AplicarCompra(IN p_IdHead INT, IN p_Fecha DATETIME)
BEGIN
  DECLARE v_signo INT DEFAULT 1;
  DECLARE v_tipo INT DEFAULT 0;
  DECLARE v_bodega INT;
  DECLARE v_afecta INT;
  DECLARE v_comprob VARCHAR(30);
  DECLARE v_fecha DATETIME;
  DECLARE v_concepto VARCHAR(255);
  DECLARE v_usuario VARCHAR(255);
  DECLARE v_usuarioweb VARCHAR(64);
  DECLARE v_nombre VARCHAR(255);

  IF NOT EXISTS (SELECT 1 FROM invhead WHERE id = p_IdHead) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El movimiento no existe';
  END IF;
  IF EXISTS (SELECT 1 FROM invhead WHERE id = p_IdHead AND anulado = 1) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El movimiento esta anulado';
  END IF;
  IF EXISTS (SELECT 1 FROM invhead WHERE id = p_IdHead AND aplicadoinv = 1) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El movimiento ya fue aplicado';
  END IF;
  IF NOT EXISTS (SELECT 1 FROM invdet WHERE idhead = p_IdHead) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El movimiento no tiene detalles';
  END IF;

  SELECT IFNULL(CAST(h.tipmov AS INT), 0), h.bodega, h.actualizapmedi, h.comprob, IFNULL(h.fecha, p_Fecha), h.concepto,
         h.usuario, h.usuarioweb,
         (SELECT p.nombre FROM proveedores p WHERE p.Codigo = h.codprov ORDER BY p.idProveedores LIMIT 1)
    INTO v_tipo, v_bodega, v_afecta, v_comprob, v_fecha, v_concepto, v_usuario, v_usuarioweb, v_nombre
    FROM invhead h WHERE h.id = p_IdHead;
  IF (SELECT tipo FROM tip_movinv WHERE id = v_tipo) = 2 THEN
    SET v_signo = -1;
  END IF;

  FOR r IN (SELECT d.codinv, SUM(d.unidades) AS unidades, SUM(d.total) AS total
              FROM invdet d JOIN maeinv m ON m.codinv = d.codinv
             WHERE d.idhead = p_IdHead AND m.t_prod <> 2
               AND NOT EXISTS (SELECT 1 FROM invmov k WHERE k.idhead = p_IdHead AND k.codinv = d.codinv AND k.anulado = 0)
             GROUP BY d.codinv) DO
    CALL qf_InvMov_Registrar(p_IdHead, r.codinv, v_bodega, v_fecha, p_Fecha, v_tipo, 'APLICACION', v_comprob, v_afecta,
                             v_signo, r.unidades, r.total, v_concepto, v_usuario, v_nombre, v_usuarioweb);
  END FOR;

  UPDATE invhead SET aplicadoinv = 1, fechaaplic = IFNULL(p_Fecha, NOW()) WHERE id = p_IdHead;
END$$

-- 1 when the movement has been applied to the stock, else 0.
CREATE OR REPLACE PROCEDURE sp_VerificarSiCompraEstaAplicada(IN p_IdHead INT)
BEGIN
  DECLARE v_aplicado INT DEFAULT 0;
  SELECT IFNULL(MAX(aplicadoinv), 0) INTO v_aplicado FROM invhead WHERE id = p_IdHead;
  SELECT v_aplicado;
END$$

-- Voids a movement: reverses its stock movements, voids its payable (or gives back the balance a credit note took),
-- its lots and its journal entry. A movement in a closed period or whose payable has payments is refused.
CREATE OR REPLACE PROCEDURE sp_Inventario_Anulacion(IN p_TipoCompra INT, IN p_IdHead INT, IN p_Comentario VARCHAR(255))
BEGIN
  DECLARE v_fecha DATETIME;
  DECLARE v_bodega INT;
  DECLARE v_codprov VARCHAR(64);
  DECLARE v_comprob VARCHAR(30);
  DECLARE v_cierre DATE DEFAULT NULL;

  IF NOT EXISTS (SELECT 1 FROM invhead WHERE id = p_IdHead) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El movimiento no existe';
  END IF;
  IF EXISTS (SELECT 1 FROM invhead WHERE id = p_IdHead AND anulado = 1) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El movimiento ya esta anulado';
  END IF;
  SELECT fecha, bodega, codprov, comprob INTO v_fecha, v_bodega, v_codprov, v_comprob FROM invhead WHERE id = p_IdHead;
  SELECT MAX(Fecha) INTO v_cierre FROM FechasCierres WHERE IdBodega = v_bodega OR IdBodega = 0;
  IF v_cierre IS NOT NULL AND DATE(v_fecha) <= v_cierre THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El periodo del movimiento esta cerrado, no se puede anular';
  END IF;
  IF EXISTS (SELECT 1 FROM cxp_head WHERE idfact = p_IdHead AND codigo = v_codprov AND comprobant = v_comprob
               AND facturapadre IS NULL AND IFNULL(anulado, 0) = 0 AND IFNULL(abonos, 0) > 0) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La cuenta por pagar del movimiento ya tiene abonos, no se puede anular';
  END IF;

  FOR r IN (SELECT id FROM invmov WHERE idhead = p_IdHead AND anulado = 0 ORDER BY id DESC) DO
    CALL qf_InvMov_Revertir(r.id, (SELECT usuario FROM invhead WHERE id = p_IdHead),
                            CONCAT('Anulacion ', IFNULL(p_Comentario, '')));
  END FOR;

  -- A credit note gives back the balance it took from its document.
  UPDATE cxp_head p JOIN cxp_head n ON n.facturapadre = p.id
     SET p.saldo = IFNULL(p.saldo, 0) + IFNULL(n.monto, 0), p.abonos = IFNULL(p.abonos, 0) - IFNULL(n.monto, 0)
   WHERE n.idfact = p_IdHead AND n.codigo = v_codprov AND IFNULL(n.anulado, 0) = 0;
  UPDATE cxp_head SET anulado = 1, saldo = 0, f_anulada = NOW(), anulacomenta = p_Comentario
   WHERE idfact = p_IdHead AND codigo = v_codprov AND IFNULL(anulado, 0) = 0
     AND (facturapadre IS NOT NULL OR comprobant = v_comprob);
  UPDATE invlote l JOIN invdet d ON d.codinv = l.codinv AND d.codlote = l.codlote
     SET l.activo = 0, l.existencia = 0
   WHERE d.idhead = p_IdHead AND l.idbodega = v_bodega;
  UPDATE glhead SET anulado = 1 WHERE origen = 'COMPRA' AND idorigen = p_IdHead;
  UPDATE invhead SET anulado = 1, saldo = 0 WHERE id = p_IdHead;
END$$

-- Movements already entered with that supplier's document (not voided).
CREATE OR REPLACE PROCEDURE sp_VerificacionIngresoComra(IN p_Comprobante VARCHAR(30), IN p_Proveedor VARCHAR(64),
  IN p_Fecha DATETIME)
BEGIN
  SELECT id FROM invhead WHERE comprob = p_Comprobante AND codprov = p_Proveedor AND anulado = 0 ORDER BY id;
END$$

-- Suppliers' documents (payables not voided) a credit note can be applied to.
CREATE OR REPLACE PROCEDURE sp_VerificacionNotadeCredito()
BEGIN
  SELECT comprobant, codigo FROM cxp_head WHERE IFNULL(anulado, 0) = 0 AND facturapadre IS NULL ORDER BY id;
END$$

-- The payable of a credit purchase: balance = amount, idfact = the movement's id.
CREATE OR REPLACE PROCEDURE sp_Cxp_head_Insert(IN p_fecha DATETIME, IN p_comprobant VARCHAR(255), IN p_codigo VARCHAR(255),
  IN p_nombre VARCHAR(255), IN p_gravado DECIMAL(18,2), IN p_iva DECIMAL(18,2), IN p_monto DECIMAL(18,2), IN p_plazo INT,
  IN p_usuario VARCHAR(255), IN p_bodega INT, IN p_idfact INT)
BEGIN
  IF EXISTS (SELECT 1 FROM cxp_head WHERE idfact = p_idfact AND codigo = p_codigo AND comprobant = p_comprobant
               AND facturapadre IS NULL AND IFNULL(anulado, 0) = 0) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La cuenta por pagar de este documento ya existe';
  END IF;
  INSERT INTO cxp_head (fecha, tipofact, comprobant, codigo, nombre, gravado, iva, monto, plazo, abonos, saldo, usuario,
                        coment, anulado, hora, bodega, idfact)
  VALUES (IFNULL(p_fecha, NOW()), (SELECT tipodoc FROM invhead WHERE id = p_idfact), p_comprobant, p_codigo,
          IFNULL(NULLIF(p_nombre, ''), (SELECT nombre FROM proveedores WHERE Codigo = p_codigo ORDER BY idProveedores LIMIT 1)),
          IFNULL(p_gravado, 0), IFNULL(p_iva, 0), IFNULL(p_monto, 0), IFNULL(p_plazo, 0), 0, IFNULL(p_monto, 0), p_usuario,
          'Compra de inventario', 0, DATE_FORMAT(NOW(), '%H:%i:%s'), p_bodega, p_idfact);
  UPDATE invhead SET cxpact = 1 WHERE id = p_idfact;
END$$

-- A supplier's credit note (movement idfact) against its document comprobant: lowers that payable's balance and is
-- kept as a payable row of its own (facturapadre = the document's row, balance 0).
CREATE OR REPLACE PROCEDURE sp_Cxp_headNotaCredito_Insert(IN p_fecha DATETIME, IN p_comprobant VARCHAR(255),
  IN p_codigo VARCHAR(255), IN p_gravado DECIMAL(18,2), IN p_iva DECIMAL(18,2), IN p_monto DECIMAL(18,2), IN p_idfact INT)
BEGIN
  DECLARE v_id INT DEFAULT NULL;
  DECLARE v_saldo DECIMAL(18,2) DEFAULT 0;
  SELECT id, IFNULL(saldo, 0) INTO v_id, v_saldo FROM cxp_head
   WHERE comprobant = p_comprobant AND codigo = p_codigo AND IFNULL(anulado, 0) = 0 AND facturapadre IS NULL
   ORDER BY id DESC LIMIT 1;
  IF v_id IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El Comprobante de la Nota de Credito no Existe';
  END IF;
  IF IFNULL(p_monto, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El monto de la nota de credito debe ser mayor que cero';
  END IF;
  IF p_monto > v_saldo THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El monto de la nota de credito es mayor que el saldo del documento';
  END IF;
  UPDATE cxp_head SET abonos = IFNULL(abonos, 0) + p_monto, saldo = v_saldo - p_monto, fecha_ultimo = IFNULL(p_fecha, NOW())
   WHERE id = v_id;
  INSERT INTO cxp_head (fecha, tipofact, comprobant, codigo, nombre, gravado, iva, monto, plazo, abonos, saldo, usuario,
                        coment, anulado, hora, bodega, idfact, facturapadre, NumDocum)
  SELECT IFNULL(p_fecha, NOW()), 10, IFNULL((SELECT comprob FROM invhead WHERE id = p_idfact), p_comprobant), p_codigo,
         c.nombre, IFNULL(p_gravado, 0), IFNULL(p_iva, 0), p_monto, 0, p_monto, 0,
         (SELECT usuario FROM invhead WHERE id = p_idfact), CONCAT('Nota de credito al documento ', p_comprobant), 0,
         DATE_FORMAT(NOW(), '%H:%i:%s'), c.bodega, p_idfact, v_id, p_comprobant
    FROM cxp_head c WHERE c.id = v_id;
END$$

-- Journal entry of a movement (origen 'COMPRA'); made again if it exists. Purchase: Dr inventory (warehouse account)
-- for the value with freight, Dr VAT credit, Dr perception; Cr the supplier (credit or credit note, tipodoc 10) or
-- cash, Cr VAT withheld.
-- Exits (tip_movinv.tipo 2, e.g. returns) get the same lines the other way round.
CREATE OR REPLACE PROCEDURE sp_PartidaCompras(IN p_pIdInvHead INT)
BEGIN
  DECLARE v_id INT;
  DECLARE v_base DECIMAL(18,2);
  DECLARE v_iva DECIMAL(18,2);
  DECLARE v_per DECIMAL(18,2);
  DECLARE v_ret DECIMAL(18,2);
  DECLARE v_inv VARCHAR(30);
  DECLARE v_pago VARCHAR(30);
  DECLARE v_salida INT DEFAULT 0;
  DECLARE v_concepto VARCHAR(255);

  IF NOT EXISTS (SELECT 1 FROM invhead WHERE id = p_pIdInvHead) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El movimiento no existe';
  END IF;
  IF EXISTS (SELECT 1 FROM invhead WHERE id = p_pIdInvHead AND anulado = 1) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El movimiento esta anulado';
  END IF;

  SELECT h.gravado + h.nosujetas + h.exento - h.descuento + h.fovial + h.cotrans
           + IFNULL((SELECT SUM(d.flete) FROM invdet d WHERE d.idhead = h.id), 0),
         h.iva, h.percepcion, h.retencion,
         IFNULL(NULLIF((SELECT b.cuenta FROM bodega b WHERE b.id = h.bodega), ''),
                (SELECT Valor FROM configuracion WHERE Nombre = 'CtaInventario' LIMIT 1)),
         IF(h.plazo > 0 OR h.tipodoc = 10,
            IFNULL(NULLIF((SELECT p.CUENTA FROM proveedores p WHERE p.Codigo = h.codprov ORDER BY p.idProveedores LIMIT 1), ''),
                   (SELECT Valor FROM configuracion WHERE Nombre = 'CtaProveedores' LIMIT 1)),
            (SELECT Valor FROM configuracion WHERE Nombre = 'CtaCaja' LIMIT 1)),
         IF((SELECT t.tipo FROM tip_movinv t WHERE t.id = CAST(h.tipmov AS INT)) = 2, 1, 0),
         CONCAT('Compra ', IFNULL(h.comprob, ''), ' ', IFNULL(h.concepto, ''))
    INTO v_base, v_iva, v_per, v_ret, v_inv, v_pago, v_salida, v_concepto
    FROM invhead h WHERE h.id = p_pIdInvHead;

  DELETE d FROM gldet d JOIN glhead g ON g.id = d.idhead WHERE g.origen = 'COMPRA' AND g.idorigen = p_pIdInvHead;
  DELETE FROM glhead WHERE origen = 'COMPRA' AND idorigen = p_pIdInvHead;

  INSERT INTO glhead (fecha, tipmov, comprob, concepto, origen, idorigen, anulado, usuario)
  SELECT IFNULL(fecha, NOW()), 'CO', comprob, v_concepto, 'COMPRA', id, 0, usuario FROM invhead WHERE id = p_pIdInvHead;
  SET v_id = LAST_INSERT_ID();

  INSERT INTO gldet (idhead, cuenta, concepto, cargo, abono)
  SELECT v_id, x.cuenta, v_concepto, IF(v_salida = 1, x.abono, x.cargo), IF(v_salida = 1, x.cargo, x.abono)
    FROM (SELECT 1 AS orden, IFNULL(v_inv, '') AS cuenta, v_base AS cargo, 0 AS abono
          UNION ALL SELECT 2, IFNULL((SELECT Valor FROM configuracion WHERE Nombre = 'CtaIvaCreditoFiscal' LIMIT 1), ''), v_iva, 0
          UNION ALL SELECT 3, IFNULL((SELECT Valor FROM configuracion WHERE Nombre = 'CtaPercepcionIva' LIMIT 1), ''), v_per, 0
          UNION ALL SELECT 4, IFNULL(v_pago, ''), 0, v_base + v_iva + v_per - v_ret
          UNION ALL SELECT 5, IFNULL((SELECT Valor FROM configuracion WHERE Nombre = 'CtaRetencionIva' LIMIT 1), ''), 0, v_ret) x
   WHERE x.cargo <> 0 OR x.abono <> 0
   ORDER BY x.orden;

  UPDATE cxp_head h JOIN invhead i ON i.id = h.idfact AND i.codprov = h.codigo AND i.comprob = h.comprobant
     SET h.idpartida = v_id
   WHERE i.id = p_pIdInvHead AND h.facturapadre IS NULL;
END$$

CREATE OR REPLACE PROCEDURE sp_Configuracion_Select(IN p_Nombre VARCHAR(255))
BEGIN
  SELECT Valor FROM configuracion WHERE Nombre = p_Nombre ORDER BY id LIMIT 1;
END$$

-- New supplier; a code already used is refused.
CREATE OR REPLACE PROCEDURE sp_Proveedores_Insert(IN p_Codigo VARCHAR(255), IN p_Codempresa VARCHAR(255),
  IN p_nombre VARCHAR(255), IN p_nombre2 VARCHAR(255), IN p_contacto VARCHAR(255), IN p_puesto VARCHAR(255),
  IN p_telef1 VARCHAR(255), IN p_telef2 VARCHAR(255), IN p_EMAIL VARCHAR(255), IN p_WEB VARCHAR(255),
  IN p_direccion VARCHAR(255), IN p_ZONA INT, IN p_nacionalidad VARCHAR(255), IN p_DEPTO INT, IN p_municip INT,
  IN p_TIPO_CLI INT, IN p_contrib INT, IN p_EXENTO INT, IN p_DECLAIVA INT, IN p_NRC VARCHAR(255), IN p_giro VARCHAR(255),
  IN p_NIT VARCHAR(255), IN p_clasifi VARCHAR(255), IN p_LOC_EXT INT, IN p_LIMCRED DECIMAL(18,2), IN p_DIACOBRO INT,
  IN p_DIAQUEDAN INT, IN p_PLAZO INT, IN p_tipopago INT, IN p_CTAABO VARCHAR(255), IN p_CTACAR VARCHAR(255),
  IN p_ULTABO INT, IN p_CUENTA VARCHAR(255), IN p_Vcomision DECIMAL(18,2), IN p_dui VARCHAR(255), IN p_IdPaises INT,
  IN p_Usuario VARCHAR(255))
BEGIN
  IF TRIM(IFNULL(p_Codigo, '')) = '' THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El codigo del proveedor es obligatorio';
  END IF;
  IF TRIM(IFNULL(p_nombre, '')) = '' THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El nombre del proveedor es obligatorio';
  END IF;
  IF EXISTS (SELECT 1 FROM proveedores WHERE LOWER(TRIM(Codigo)) = LOWER(TRIM(p_Codigo))) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe un proveedor con ese codigo';
  END IF;
  INSERT INTO proveedores (Codigo, Codempresa, nombre, nombre2, contacto, puesto, telef1, telef2, EMAIL, WEB, direccion, ZONA,
                           nacionalidad, DEPTO, municip, TIPO_CLI, contrib, EXENTO, DECLAIVA, NRC, giro, NIT, clasifi, LOC_EXT,
                           LIMCRED, DIACOBRO, DIAQUEDAN, PLAZO, tipopago, CTAABO, CTACAR, ULTABO, CUENTA, Vcomision, dui,
                           Saldo, IdPaises, SaldoAnterior, Cargos, Abonos)
  VALUES (TRIM(p_Codigo), p_Codempresa, p_nombre, p_nombre2, p_contacto, p_puesto, p_telef1, p_telef2, p_EMAIL, p_WEB,
          p_direccion, IFNULL(p_ZONA, 0), p_nacionalidad, IFNULL(p_DEPTO, 0), IFNULL(p_municip, 0), IFNULL(p_TIPO_CLI, 1),
          IFNULL(p_contrib, 0), IFNULL(p_EXENTO, 0), IFNULL(p_DECLAIVA, 0), p_NRC, p_giro, p_NIT, p_clasifi,
          IFNULL(p_LOC_EXT, 0), IFNULL(p_LIMCRED, 0), IFNULL(p_DIACOBRO, 0), IFNULL(p_DIAQUEDAN, 0), IFNULL(p_PLAZO, 0),
          IFNULL(p_tipopago, 0), p_CTAABO, p_CTACAR, IFNULL(p_ULTABO, 0), p_CUENTA, IFNULL(p_Vcomision, 0), p_dui,
          0, IFNULL(p_IdPaises, 0), 0, 0, 0);
  CALL sp_Bitacora_Insert(p_Usuario, '', 'Proveedores', 'Insertar', CONCAT('Nuevo proveedor: ', TRIM(p_Codigo)));
END$$

-- New product; a code already used is refused.
CREATE OR REPLACE PROCEDURE sp_Maeinv_Insert(IN p_codinv VARCHAR(64), IN p_descrip VARCHAR(255), IN p_present VARCHAR(255),
  IN p_t_prod INT, IN p_pmedi DECIMAL(18,4), IN p_prec1 DECIMAL(18,2), IN p_prec2 DECIMAL(18,2), IN p_prec3 DECIMAL(18,2),
  IN p_prec4 DECIMAL(18,2), IN p_minimo DECIMAL(18,2), IN p_maximo DECIMAL(18,2), IN p_exento INT, IN p_linea INT,
  IN p_grupo INT, IN p_marca VARCHAR(255), IN p_modelo VARCHAR(255), IN p_cta_venta VARCHAR(255),
  IN p_cta_costo VARCHAR(255), IN p_cta_inven VARCHAR(255), IN p_ctavtaexe VARCHAR(255), IN p_utilidad_p DECIMAL(18,2),
  IN p_detalle VARCHAR(255), IN p_foto VARCHAR(255), IN p_bono_v DECIMAL(18,2), IN p_esperecedero INT,
  IN p_reorden DECIMAL(18,2), IN p_garantia DECIMAL(18,2), IN p_saldou DECIMAL(18,4), IN p_saldov DECIMAL(18,2),
  IN p_proveedor VARCHAR(255), IN p_tipo_prod INT, IN p_fovial_cotrans INT, IN p_CodigoInt VARCHAR(255),
  IN p_es_bebida INT, IN p_conc_group VARCHAR(255), IN p_concepto_agrupacion VARCHAR(255),
  IN p_cta_vtaconsumidor VARCHAR(255), IN p_utilidad_p2 DECIMAL(18,2), IN p_utilidad_p3 DECIMAL(18,2),
  IN p_utilidad_p4 DECIMAL(18,2), IN p_vendedor INT, IN p_activo INT)
BEGIN
  IF TRIM(IFNULL(p_codinv, '')) = '' THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El codigo del producto es obligatorio';
  END IF;
  IF EXISTS (SELECT 1 FROM maeinv WHERE codinv = TRIM(p_codinv)) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe un producto con ese codigo';
  END IF;
  INSERT INTO maeinv (codinv, descrip, present, t_prod, pmedi, prec1, prec2, prec3, prec4, minimo, maximo, exento, linea,
                      grupo, marca, modelo, cta_venta, cta_costo, cta_inven, ctavtaexe, utilidad_p, utilidad_p2,
                      utilidad_p3, utilidad_p4, detalle, foto, bono_v, esperecedero, reorden, garantia, saldou, saldov,
                      proveedor, tipo_prod, fovial_cotrans, CodigoInt, es_bebida, conc_group, vendedor, activo,
                      concepto_agrupacion)
  VALUES (TRIM(p_codinv), p_descrip, p_present, IFNULL(NULLIF(p_t_prod, 0), 1), IFNULL(p_pmedi, 0), IFNULL(p_prec1, 0),
          IFNULL(p_prec2, 0), IFNULL(p_prec3, 0), IFNULL(p_prec4, 0), IFNULL(p_minimo, 0), IFNULL(p_maximo, 0),
          IFNULL(p_exento, 0), IFNULL(p_linea, 0), IFNULL(p_grupo, 0), p_marca, p_modelo, p_cta_venta, p_cta_costo,
          p_cta_inven, p_ctavtaexe, IFNULL(p_utilidad_p, 0), IFNULL(p_utilidad_p2, 0), IFNULL(p_utilidad_p3, 0),
          IFNULL(p_utilidad_p4, 0), p_detalle, p_foto, IFNULL(p_bono_v, 0), IFNULL(p_esperecedero, 0),
          IFNULL(p_reorden, 0), IFNULL(p_garantia, 0), IFNULL(p_saldou, 0), IFNULL(p_saldov, 0), p_proveedor,
          IFNULL(p_tipo_prod, 0), IFNULL(p_fovial_cotrans, 0), p_CodigoInt, IFNULL(p_es_bebida, 0), p_conc_group,
          p_vendedor, IFNULL(p_activo, 1), p_concepto_agrupacion);
END$$

CREATE OR REPLACE PROCEDURE sp_Maeinv_adicionales_Insert(IN p_codinv VARCHAR(64), IN p_foto VARCHAR(255),
  IN p_comentario VARCHAR(500))
BEGIN
  INSERT INTO Maeinv_Adicionales (codinv, foto, comentario) VALUES (p_codinv, p_foto, p_comentario);
END$$

CREATE OR REPLACE PROCEDURE sp_Maeinv_adicionales_Select(IN p_CodInv VARCHAR(64))
BEGIN
  SELECT IdMaeinv_Adicionales, codinv, foto, comentario FROM Maeinv_Adicionales
   WHERE codinv = p_CodInv ORDER BY IdMaeinv_Adicionales DESC;
END$$

DELIMITER ;

-- ---------------------------------------------------------------- start-up rows
-- Movement types: tipo 1 entries, 2 exits. Id 2 is the cash purchase (the screen gives it no credit term).
INSERT IGNORE INTO tip_movinv (id, tipo, descrip, libroiva, afectapmedi) VALUES
  (1, 1, 'Compra local al credito', 1, 1),
  (2, 1, 'Compra local al contado', 1, 1),
  (3, 1, 'Ajuste de entrada', 0, 0),
  (4, 2, 'Devolucion a proveedor', 1, 0),
  (5, 2, 'Ajuste de salida', 0, 0);

-- Document types (ids 1-3 agreed between the areas) and the credit note, id 10.
INSERT IGNORE INTO Tdocventa (id, descrip) VALUES (1, 'Factura'), (2, 'Credito Fiscal'), (3, 'Sujeto excluido'),
  (10, 'Nota de credito');

-- Settings, by name (ids given by the table, above the base ones).
INSERT INTO configuracion (Nombre, Valor, Comentario, Publica, tipo)
SELECT t.Nombre, t.Valor, t.Comentario, 1, 0 FROM (
  SELECT 'Calculo de Flete' AS Nombre, '1' AS Valor, 'Prorrateo del flete en las compras: 1 por valor, 2 por unidades' AS Comentario
  UNION ALL SELECT 'Servicios', '0', '0: los servicios no se ingresan en los movimientos de inventario; 1: si'
  UNION ALL SELECT 'CtaInventario', '110301', 'Cuenta de inventario si la bodega no tiene una'
  UNION ALL SELECT 'CtaIvaCreditoFiscal', '110501', 'Cuenta del IVA credito fiscal de las compras'
  UNION ALL SELECT 'CtaPercepcionIva', '110502', 'Cuenta del IVA percibido en las compras'
  UNION ALL SELECT 'CtaProveedores', '210101', 'Cuenta de proveedores si el proveedor no tiene una'
  UNION ALL SELECT 'CtaRetencionIva', '210301', 'Cuenta del IVA retenido por pagar'
  UNION ALL SELECT 'CtaCaja', '110101', 'Cuenta de las compras al contado'
) t WHERE NOT EXISTS (SELECT 1 FROM configuracion c WHERE c.Nombre = t.Nombre);

INSERT IGNORE INTO contprecat (CUENTA, DESCRIP, TIPO) VALUES
  ('110101', 'Caja General', 1),
  ('110301', 'Inventario Bodega Central', 1),
  ('110302', 'Inventario Sucursal Norte', 1),
  ('110501', 'IVA Credito Fiscal', 1),
  ('110502', 'IVA Percibido', 1),
  ('210101', 'Proveedores Locales', 2),
  ('210301', 'IVA Retenido por Pagar', 2);

-- Suppliers: a large taxpayer (TIPO_CLI 3: VAT withheld) on credit, and a cash one.
INSERT IGNORE INTO proveedores (idProveedores, Codigo, Codempresa, nombre, contacto, telef1, direccion, nacionalidad, DEPTO,
  municip, TIPO_CLI, contrib, NRC, giro, NIT, LOC_EXT, PLAZO, DIAQUEDAN, CTAABO, CTACAR, CUENTA, IdPaises, Saldo)
SELECT t.* FROM (
  SELECT 20 AS idProveedores, 'PROV20' AS Codigo, '1' AS Codempresa, 'Importadora Centroamericana, S.A. de C.V.' AS nombre,
         'Carlos Menjivar' AS contacto, '2233-4455' AS telef1, 'Boulevard del Ejercito km 4, Soyapango' AS direccion,
         'El Salvador' AS nacionalidad, 1 AS DEPTO, 2 AS municip, 3 AS TIPO_CLI, 1 AS contrib, '405060-7' AS NRC,
         'Importacion y distribucion de alimentos' AS giro, '0614-010101-104-5' AS NIT, 1 AS LOC_EXT, 60 AS PLAZO,
         15 AS DIAQUEDAN, '210101' AS CTAABO, '110301' AS CTACAR, '210101' AS CUENTA, 1 AS IdPaises, 0 AS Saldo
  UNION ALL SELECT 21, 'PROV21', '1', 'Lacteos La Pradera', 'Rosa Hernandez', '2288-9900',
         'Calle a Comasagua 7, Santa Tecla', 'El Salvador', 2, 4, 1, 1, '506070-8', 'Productos lacteos',
         '0511-050590-105-6', 1, 0, 0, '110101', '110301', '110101', 1, 0
) t WHERE NOT EXISTS (SELECT 1 FROM proveedores p WHERE p.Codigo = t.Codigo);

-- Products without stock yet (their first purchase brings it).
INSERT IGNORE INTO maeinv (codinv, descrip, present, t_prod, pmedi, prec1, prec2, linea, grupo, esperecedero, saldou, saldov, activo)
VALUES
  ('MOV-0001', 'Leche entera 1 litro', 'Caja', 1, 0.9500, 1.35, 1.30, 2, 2, 1, 0, 0, 1),
  ('MOV-0002', 'Azucar blanca 2 kg', 'Bolsa', 1, 1.6000, 2.25, 2.15, 2, 2, 2, 0, 0, 1),
  ('SRV-0001', 'Servicio de flete', 'Servicio', 2, 0, 0, 0, 0, 0, 2, 0, 0, 1);
