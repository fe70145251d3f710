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

INSERT IGNORE INTO Tallas (IdTallas, Descripcion) VALUES (1, 'Pequena'), (2, 'Mediana'), (3, 'Grande');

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
