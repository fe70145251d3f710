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
-- for the value with freight, Dr VAT credit, Dr perception; Cr the supplier (credit) or cash, Cr VAT withheld.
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
         IF(h.plazo > 0,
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
