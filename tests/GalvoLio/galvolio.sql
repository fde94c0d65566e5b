/* GalvoLio run by test.sh (PostgreSQL database galvolio, behind the SQL Server stand-in): statuses,
   stock 1, two groups, three materials (one inactive), a requisition of user 7 with two items,
   stock entries and an outflow, the company, users, suppliers, a CRM client and a CRM product. */
DELETE FROM detalhe_historico; DELETE FROM movimentacoes; DELETE FROM detalhe_requisicao; DELETE FROM requisicao;
DELETE FROM materiaisxfornecedor; DELETE FROM materiais; DELETE FROM grupomaterial; DELETE FROM estoque;
DELETE FROM status_requisicao; DELETE FROM status_detalhe; DELETE FROM usuario_es; DELETE FROM usuario; DELETE FROM item_bordero; DELETE FROM parcelamento_navisge;
DELETE FROM bordero; DELETE FROM lorravex.usuario; DELETE FROM lorravex.empresa; DELETE FROM lorravex.fornecedor; DELETE FROM lorravex.cliente;
DELETE FROM lorravex.produto; DELETE FROM lorravex.produtofornecedor;
INSERT INTO status_requisicao VALUES (1, 'Inicial'), (2, 'Parcialmente Atendida'), (3, 'Cotação'), (4, 'Concluída');
INSERT INTO status_detalhe VALUES (1, 'Inicial'), (2, 'Parcialmente Atendido'), (3, 'Cotação'), (4, 'Concluído');
INSERT INTO estoque OVERRIDING SYSTEM VALUE VALUES (1, 'Almoxarifado');
INSERT INTO grupomaterial OVERRIDING SYSTEM VALUE VALUES (1, 'ELE', 'Elétrica'), (2, 'HID', 'Hidráulica');
INSERT INTO materiais OVERRIDING SYSTEM VALUE VALUES (1, 1, 'CAB-25', 'Cabo 2,5 mm', 'Cabo flexível 2,5 mm', 'M', now(), 10, 500, true, NULL),
  (2, 2, 'TUB-20', 'Tubo PVC 20 mm', 'Tubo soldável 20 mm', 'BR', now(), 5, 100, true, NULL),
  (3, 1, 'CAB-40', 'Cabo 4 mm', 'Cabo flexível 4 mm', 'M', now(), 1, 50, false, NULL);
INSERT INTO requisicao OVERRIDING SYSTEM VALUE VALUES (1, 7, now(), 'Obra Centro', 1, false);
INSERT INTO detalhe_requisicao OVERRIDING SYSTEM VALUE VALUES (1, 1, 1, 50, 1, now()), (2, 1, 2, 4, 1, now());
INSERT INTO movimentacoes (estoque_id, material_id, tipo_mov, dt_solicitacao, dt_movimentacao, tempo, usuario_id, status, quantidade, observacao)
  VALUES (1, 1, 'E', now(), now(), 0, 7, 4, 300, 'Compra'), (1, 2, 'E', now(), now(), 0, 7, 4, 40, 'Compra'),
  (1, 1, 'S', now(), now(), 0, 7, 4, 20, 'Obra Centro');
SELECT setval(pg_get_serial_sequence(t, c), 100) FROM (VALUES ('grupomaterial', 'grupo_id'), ('materiais', 'material_id'), ('requisicao', 'requisicao_id'),
  ('detalhe_requisicao', 'detalhe_id'), ('estoque', 'estoque_id')) AS s(t, c);
INSERT INTO usuario VALUES (7, 'ANA');
INSERT INTO lorravex.usuario VALUES (7, 'ANA'), (8, 'BRUNO');
INSERT INTO lorravex.empresa VALUES (1, 'Construtora Exemplo Ltda', 'Rua das Flores, 100', 'Curitiba', 'Centro', 'PR', '41 3333-0000', '41 3333-0001', 'contato@exemplo.com.br', '80000-000', NULL);
INSERT INTO lorravex.fornecedor VALUES (21, 'Casa dos Cabos'), (22, 'Hidro Sul');
INSERT INTO lorravex.cliente VALUES (41, NULL, 'Condomínio Jardim');
INSERT INTO lorravex.produto VALUES (61, 'Cabo 2,5 mm (tabela)', 1);
