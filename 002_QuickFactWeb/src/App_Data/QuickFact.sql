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

CREATE TABLE `Tallas` (
  `IdTallas` INT NOT NULL AUTO_INCREMENT,
  `Descripcion` VARCHAR(255) NULL,
  PRIMARY KEY (`IdTallas`)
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
