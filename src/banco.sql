CREATE TABLE processos_na_fila (id INT IDENTITY(1,1) PRIMARY KEY, args NTEXT, titulo NVARCHAR(500), parentHandle BIGINT, idProcesso_fonte INT, handle BIGINT, site NVARCHAR(50), novoProcesso BIT DEFAULT 0);
CREATE TABLE varreduras (id INT IDENTITY(1,1) PRIMARY KEY, site NVARCHAR(50), titulo NVARCHAR(500), picture NVARCHAR(1000), url NVARCHAR(1000), tipo NVARCHAR(10));
CREATE TABLE links (site NVARCHAR(50), lido BIT DEFAULT 0, idVarredura INT, url NVARCHAR(1000));
CREATE TABLE email (site NVARCHAR(50), idVarredura INT, email NVARCHAR(500));
CREATE TABLE config (proxy NVARCHAR(20), enderecoProxy NVARCHAR(500), porta INT, nomeUser NVARCHAR(500), chave NVARCHAR(500));
CREATE TABLE mensagem (id INT IDENTITY(1,1) PRIMARY KEY, titulo NVARCHAR(500), msg NTEXT, lido BIT DEFAULT 0);
INSERT INTO config (proxy, enderecoProxy, porta) VALUES ('sistema', '', 0);
