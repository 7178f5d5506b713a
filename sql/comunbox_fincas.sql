CREATE DATABASE IF NOT EXISTS comunbox_fincas;
CREATE TABLE IF NOT EXISTS comunbox_fincas.usuarios (
    usuario VARCHAR(50) PRIMARY KEY,
    password VARCHAR(100) NOT NULL
);
CREATE USER IF NOT EXISTS 'comunbox_net'@'%' IDENTIFIED BY '<DB_PASSWORD>';
GRANT ALL ON comunbox_fincas.* TO 'comunbox_net'@'%';
